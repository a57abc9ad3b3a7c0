// Stand-ins for Unity, TextMeshPro and DOTween, for src/ and the example host.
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
		public Transform transform = new Transform();
		public MonoBehaviour[] components;

		public T GetComponent<T>()
		{
			// Throws when no component of type T is present, where Unity's GetComponent returns
			// null.
			return components.OfType<T>().First();
		}

		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class Transform
	{
		public Vector3 localScale, localPosition, localRotation;
	}

	public static class Quaternion
	{
		public static Vector3 Euler(Vector3 euler)
		{
			// Hands the angles back unchanged, where Unity builds a Quaternion rotation from them.
			return euler;
		}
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
		public static float value
		{
			get { return System.Random.Shared.NextSingle(); }
		}

		public static float Range(float min, float max)
		{
			return min + (max - min) * value;
		}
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
		Action<float> apply;
		float duration, elapsed;
		Action onComplete;

		public Tween(Transform target, Vector3 start, Action<Vector3> set, Vector3 punch, float duration, int vibrato)
		{
			this.target = target;
			this.duration = duration;
			apply = p => set(start + punch * MathF.Sin(MathF.PI * vibrato * p) * (1 - p));
			DOTween.tweens.Add(this);
		}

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
		internal static List<Tween> tweens = new List<Tween>();

		public static void Update(float deltaTime)
		{
			tweens.RemoveAll(tween => tween.Advance(deltaTime));
		}

		public static void DOComplete(this Transform transform)
		{
			tweens.RemoveAll(tween => tween.target == transform && tween.Advance(float.MaxValue));
		}

		/// <summary>
		/// elasticity is ignored here; in DOTween it sets how far the punch swings back past the
		/// start.
		/// </summary>
		public static Tween DOPunchScale(this Transform transform, Vector3 punch, float duration, int vibrato, float elasticity)
		{
			return new Tween(transform, transform.localScale, value => transform.localScale = value, punch, duration, vibrato);
		}

		public static Tween DOPunchRotation(this Transform transform, Vector3 punch, float duration, int vibrato, float elasticity)
		{
			return new Tween(transform, transform.localRotation, value => transform.localRotation = value, punch, duration, vibrato);
		}
	}
}
