// The example host: does Unity's part for the two scripts.
using System;
using DG.Tweening;
using TMPro;
using UnityEngine;

// Connects a camera and a text label to the two scripts, calls their Start, then reads each
// argument: a "WxH" size sets Screen and prints the camera rect after Update; anything else is
// added as money, printing the label text and x scale over five 0.15-second tween steps.
Camera camera = new Camera();
TextMeshPro label = new TextMeshPro();
CameraAspect cameraAspect = new CameraAspect { components = new[] { camera } };
AddMoneyController addMoney = new AddMoneyController { components = new[] { label } };
cameraAspect.SendMessage("Start");
addMoney.SendMessage("Start");
foreach (string argument in args)
{
	string[] size = argument.Split('x');
	if (size.Length == 2)
	{
		Screen.width = int.Parse(size[0]);
		Screen.height = int.Parse(size[1]);
		cameraAspect.SendMessage("Update");
		Rect rect = camera.rect;
		Console.WriteLine($"{argument}: {rect.x} {rect.y} {rect.width} {rect.height}");
	}
	else
	{
		AddMoneyController.Instance.AddMoney(int.Parse(argument));
		string line = label.text;
		for (int frame = 0; frame < 5; frame++)
		{
			line += " " + addMoney.transform.localScale.X.ToString("0.00");
			DOTween.Update(0.15f);
		}
		Console.WriteLine(line);
	}
}
