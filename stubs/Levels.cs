// Stand-in for the engine's scene files, which are not written: each level holds its scene script
// on an object of the script's name, and a blank placeholder at the origin for each name that the
// script and its drag class look up, with every stand-in component and the buttons wired.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

internal static class Levels
{
	/// <summary>The names each scene script looks up; "name#N" stands for name1 to nameN.</summary>
	private static readonly Dictionary<string, string> Names = new Dictionary<string, string>
	{
		["selection"] = "Button#4",
		["scene1"] = "bowl#3 water#3 oil#3 floor#3 colour#3 Beater WaterButton#3 oilButton#3 floorButton#3 ColourButton#3 "
			+ "waterLayer#3 oilLayer#3 floorLayer#3 CLayer#3 AnLayer#3 WaterP#3 OilP#3 FloorP#3 ColourP#3 Arrow1 Arrow2 Arrow3 "
			+ "spiral1 spiral2 spiral3 spiral5 spiral6 spiral10 watersound coolsound bestsound welldonesound goodworksound wellsound next",
		["scene2"] = "bowl#3 water#3 floor#3 colour#3 Beater WaterButton#3 ColourButton#3 waterLayer#3 floorLayer#3 CLayer#3 AnLayer#3 "
			+ "WaterP#3 FloorP#3 ColourP#3 Arrow1 Arrow2 Arrow3 Hit4 spiral5 spiral11 spiral12 spiral13 tasksound goodworksound "
			+ "supersound welldonesound yeee next",
		["scene3"] = "bowl#3 water#3 oil#3 floor#3 colour#3 Beater oilButton#3 floorButton#3 ColourButton#3 waterLayer#3 oilLayer#3 "
			+ "CLayer#3 AnLayer#3 OilP#3 FloorP#3 ColourP#3 Arrow1 Arrow2 Arrow3 Arrow4 spiral7 spiral8 spiral9 spiral11 spiral12 spiral13 "
			+ "bestsound supersound niceworksound nicesound next",
		["scene4"] = "bowl#3 water#3 oil#3 floor#3 colour#3 Beater WaterButton#3 oilButton#3 floorButton#3 ColourButton#3 "
			+ "waterLayer#3 oilLayer#3 floorLayer#3 CLayer#3 AnLayer#3 DetergentP#3 OilP#3 GlueP#3 ColourP#3 Arrow1 Arrow2 Arrow3 Arrow4 "
			+ "Hit5 spiral1 spiral2 spiral3 spiral10 bestsound awesomesound didsound fixsound welldonesound goodsound next",
		["scene5"] = "Lid bowl1 Arrow1 Arrow2 Hit1 spiral10 spiral11 bestsound nicesound next",
		["scene6"] = "bowl#3 slim#3 slimBowl#3 AnLayer#3 AnLayer Beater Arrow1 Arrow3 Hit5 spiral6 spiral13 goodworksound coolsound "
			+ "wellsound next",
		["scene7"] = "mold#5 small#5 shape#5 bowl slim Khaali1 LayerAn Arrow1 Arrow2 Hit2 spiral10 spiral11 tasksound tasksound1 "
			+ "goodsound next",
		["scene8"] = "shape#5 shape1a shape2a shape3a shape4a shape5a bar replay home rateUs spiral10 yeee",
	};

	/// <summary>The handler on the scene object that each button, named without its number, sends.</summary>
	private static readonly Dictionary<string, string> Handlers = new Dictionary<string, string>
	{
		["WaterButton"] = "WaterButton",
		["oilButton"] = "OilButton",
		["floorButton"] = "FloorButton",
		["ColourButton"] = "ColourButton",
		["next"] = "play",
		["Lid"] = "LidButton",
		["replay"] = "replay",
		["home"] = "home",
		["rateUs"] = "rateUs",
		["Button"] = "Button",
	};

	private static readonly Type[] Components =
	{
		typeof(tk2dSprite), typeof(tk2dButton), typeof(BoxCollider), typeof(ParticleSystem), typeof(AudioSource),
		typeof(Animator), typeof(tk2dSpriteAnimator)
	};

	/// <summary>The build order that the LoadLevel calls imply.</summary>
	private static string Script(int level)
	{
		switch (level)
		{
			case 1: return "selection";
			case 2: return "scene" + GameManager.Instance.SelectionButton;
			case 7: return "scene5";
			case 8: return "scene6";
			case 9: return "scene7";
			case 10: return "scene8";
			default: throw new ArgumentException("no level " + level);
		}
	}

	public static void Build(int level)
	{
		if (level == 0)
		{
			Console.WriteLine("level 0: home screen (not part of this code)");
			return;
		}
		string script = Script(level);
		Console.WriteLine("level " + level + ": " + script);
		GameObject scene = Placeholder(script);
		Component behaviour = scene.AddComponent(Type.GetType(script));
		foreach (string name in Names[script].Split(' ').SelectMany(Expand))
		{
			GameObject obj = Placeholder(name);
			string stem = name.TrimEnd("0123456789".ToCharArray());
			if (Handlers.TryGetValue(stem, out string handler))
			{
				tk2dButton button = obj.GetComponent<tk2dButton>();
				button.targetObject = scene;
				button.messageName = handler;
				if (stem == "Button")
				{
					button.messageArgument = int.Parse(name.Substring(stem.Length));
				}
			}
		}
		// A public GameObject field is set to the object of its name, as the inspector would.
		foreach (var field in behaviour.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject)))
		{
			field.SetValue(behaviour, GameObject.Find(field.Name));
		}
	}

	private static GameObject Placeholder(string name)
	{
		GameObject obj = new GameObject(name);
		foreach (Type type in Components)
		{
			obj.AddComponent(type);
		}
		return obj;
	}

	private static IEnumerable<string> Expand(string name)
	{
		int mark = name.IndexOf('#');
		if (mark < 0)
		{
			return new[] { name };
		}
		return Enumerable.Range(1, int.Parse(name.Substring(mark + 1))).Select(i => name.Substring(0, mark) + i);
	}
}
