// Stand-ins for Unity, TextMeshPro and DOTween: only what src/ and the example host call.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public Transform transform = new();
		public MonoBehaviour[] components;

		public T GetComponent<T>() => components.OfType<T>().First();

		public void SendMessage(string methodName) =>
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
	}

	public class Transform
	{
		public Vector3 localScale, localPosition, localRotation;
	}

	public static class Quaternion
	{
		public static Vector3 Euler(Vector3 euler) => euler;
	}

	public class Camera : MonoBehaviour
	{
		public Rect rect;
	}

	public struct Rect
	{
		public float x, y, width, height;
	}

	public static class Screen
	{
		public static int width = 1920, height = 1080;
	}

	public static class Random
	{
		public static float value => System.Random.Shared.NextSingle();

		public static float Range(float min, float max) => min + (max - min) * value;
	}
}

namespace TMPro
{
	public class TextMeshPro : MonoBehaviour
	{
		public string text;
	}
}

namespace DG.Tweening
{
	public class Tween
	{
		public Transform target;
		public Action<float> apply;
		public float duration, elapsed;
		Action onComplete;

		public Tween OnComplete(Action action)
		{
			onComplete = action;
			return this;
		}

		public bool Advance(float deltaTime)
		{
			elapsed = Math.Min(elapsed + deltaTime, duration);
			apply(elapsed / duration);
			if (elapsed < duration)
			{
				return false;
			}
			onComplete?.Invoke();
			return true;
		}
	}

	public static class DOTween
	{
		static List<Tween> tweens = new();

		public static void Update(float deltaTime) => tweens.RemoveAll(tween => tween.Advance(deltaTime));

		public static void DOComplete(this Transform transform) =>
			tweens.RemoveAll(tween => tween.target == transform && tween.Advance(tween.duration));

		public static Tween DOPunchScale(this Transform transform, Vector3 punch, float duration, int vibrato, float elasticity) =>
			Punch(transform, transform.localScale, value => transform.localScale = value, punch, duration, vibrato);

		public static Tween DOPunchRotation(this Transform transform, Vector3 punch, float duration, int vibrato, float elasticity) =>
			Punch(transform, transform.localRotation, value => transform.localRotation = value, punch, duration, vibrato);

		static Tween Punch(Transform transform, Vector3 start, Action<Vector3> set, Vector3 punch, float duration, int vibrato)
		{
			Tween tween = new Tween { target = transform, duration = duration,
				apply = p => set(start + punch * MathF.Sin(MathF.PI * vibrato * p) * (1 - p)) };
			tweens.Add(tween);
			return tween;
		}
	}
}
