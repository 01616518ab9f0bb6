// Stand-in for the iTween tweening library: MoveTo, RotateTo and ScaleTo, each a component on the
// tweened object that the frame loop updates, so a level load drops it with the object.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear,
		easeOutElastic,
		easeOutBounce
	}

	public enum LoopType
	{
		none,
		loop,
		pingPong
	}

	private Hashtable args;
	private Func<Transform, Vector3> read;
	private Action<Transform, Vector3> write;
	private float elapsed;
	private bool begun;
	private Vector3 from;
	private Vector3 to;

	/// <summary>Pairs of key and value; keys are case-insensitive.</summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Add(target, args, t => t.position, (t, v) => t.position = v);
	}

	/// <summary>x, y and z are Euler angles in degrees.</summary>
	public static void RotateTo(GameObject target, Hashtable args)
	{
		Add(target, args, t => t.eulerAngles, (t, v) => t.eulerAngles = v);
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Add(target, args, t => t.localScale, (t, v) => t.localScale = v);
	}

	private static void Add(GameObject target, Hashtable args, Func<Transform, Vector3> read, Action<Transform, Vector3> write)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.args = args;
		tween.read = read;
		tween.write = write;
	}

	private void Update()
	{
		elapsed += Time.deltaTime;
		float delay = Number("delay", 0f);
		if (elapsed < delay)
		{
			return;
		}
		if (!begun)
		{
			// Starts from the value the object has when its delay ends; only the axes given move.
			begun = true;
			from = read(transform);
			to = new Vector3(Number("x", from.x), Number("y", from.y), Number("z", from.z));
		}
		float t = (elapsed - delay) / Number("time", 1f);
		LoopType loop = args["looptype"] is LoopType given ? given : LoopType.none;
		if (loop == LoopType.none && t >= 1f)
		{
			write(transform, to);
			Destroy(this);
			GameObject target = args["oncompletetarget"] as GameObject ?? gameObject;
			target.SendMessage(args["oncomplete"] as string);
			return;
		}
		if (loop == LoopType.loop)
		{
			t %= 1f;
		}
		else if (loop == LoopType.pingPong)
		{
			t %= 2f;
			t = t > 1f ? 2f - t : t;
		}
		write(transform, from + (to - from) * Ease(t));
	}

	private float Ease(float t)
	{
		EaseType ease = args["easetype"] is EaseType given ? given : EaseType.linear;
		if (ease == EaseType.easeOutElastic)
		{
			return t <= 0f || t >= 1f ? t : (float)(Math.Pow(2, -10 * t) * Math.Sin((t * 10 - 0.75) * 2 * Math.PI / 3) + 1);
		}
		if (ease == EaseType.easeOutBounce)
		{
			const float n = 7.5625f;
			const float d = 2.75f;
			if (t < 1 / d)
			{
				return n * t * t;
			}
			if (t < 2 / d)
			{
				t -= 1.5f / d;
				return n * t * t + 0.75f;
			}
			if (t < 2.5 / d)
			{
				t -= 2.25f / d;
				return n * t * t + 0.9375f;
			}
			t -= 2.625f / d;
			return n * t * t + 0.984375f;
		}
		return t;
	}

	private float Number(string key, float otherwise)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
	}
}
