// The host's part that the engine would read from the scene files: each scene built in code, with
// the objects the scripts find by name and the public fields wired as the inspector would. Blank
// objects stand for the art.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Scenes
{
	/// <summary>How many entries each array field holds: room for the highest index the scripts use.</summary>
	static readonly Dictionary<string, int> Sizes = new Dictionary<string, int>
	{
		{ "MisionLevelImage", 25 }, { "missiobdetailsTXT", 25 }, { "MisionPLAYLevelImage", 25 }, { "PLAYareaMission", 25 },
		{ "wanderCitizen", 10 }, { "mymaterial", 3 }, { "mafiaDIS", 4 }, { "mafia_lvl10", 6 }, { "mafia_lvl15", 6 },
		{ "mafia_lvl24", 3 }, { "policemanFollw", 2 }, { "PlayAreaSound", 3 }, { "ManHit", 3 }, { "punch", 3 }
	};

	/// <summary>The player's bones that strike, each with a collider.</summary>
	static readonly string[] Limbs =
	{
		"GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_LeftShoulder/Bind_LeftArm/Bind_LeftForeArm/Bind_LeftHand",
		"GameObject/Bind_Hips/Bind_Spine/Bind_Spine1/Bind_Spine2/Bind_RightShoulder/Bind_RightArm/Bind_RightForeArm/Bind_RightHand",
		"GameObject/Bind_Hips/Bind_RightUpLeg/Bind_RightLeg/Bind_RightFoot",
		"GameObject/Bind_Hips/Bind_RightUpLeg/Bind_RightLeg/Bind_RightFoot/Bind_RightToeBase",
		"GameObject/Bind_Hips/Bind_LeftUpLeg/Bind_LeftLeg/Bind_LeftFoot"
	};

	public static void Register()
	{
		SceneManager.Register("loading", LoadingScene);
		SceneManager.Register("menu", MenuScene);
		SceneManager.Register("main", MainScene);
	}

	/// <summary>In every scene: the sound manager and the ads.</summary>
	static void Shared()
	{
		Wire(new GameObject("ForSound").AddComponent<BGSound>());
		new GameObject("Ads").AddComponent<GoogleMobileAdsDemoScript>();
	}

	static void LoadingScene()
	{
		Shared();
		Wire(new GameObject("LoadingCanvas").AddComponent<LoadingCanvas>());
	}

	static void MenuScene()
	{
		Shared();
		Wire(new GameObject("MenuCanvas").AddComponent<LanguageHandler>());

		RectTransform frame = (RectTransform)new GameObject("Frame", typeof(RectTransform)).transform;
		frame.sizeDelta = new Vector2(2064f, 900f);
		BGScale background = Child(frame, "Background").AddComponent<BGScale>();
		background.parentsize = frame;
		BTScale button = Child(frame, "Button").AddComponent<BTScale>();
		button.parentsize = frame;
		button.realwidth = 100f;
		button.realheight = 50f;
	}

	static void MainScene()
	{
		Shared();
		GameObject player = new GameObject("mainPlayer");
		Animation moves = player.AddComponent<Animation>();
		foreach (string limb in Limbs)
		{
			Path(player.transform, limb).gameObject.AddComponent<Collider>();
		}
		PlayerAnimationControl melee = player.AddComponent<PlayerAnimationControl>();
		melee.mainPlayer = moves;
		melee.allanimation = new string[] { "sam_kick1", "sam_punch2", "combo3_ani3" };
		Wire(melee);

		GameObject mapCamera = new GameObject("MapCamera", typeof(Camera));
		gamehandle handle = mapCamera.AddComponent<gamehandle>();
		handle.MainPlayerOBJ = player;
		handle.player = player.transform;
		handle.playeranimation = moves;
		Wire(handle);
		Timer timer = mapCamera.AddComponent<Timer>();
		timer.temp = handle.timesTXT;
		Wire(timer);

		Path(new GameObject("playarea").transform, "missionplay").gameObject.AddComponent<Animation>();
		Path(new GameObject("MiniMapCircle").transform, "MiniMapCanvas2D/MiniMap - BackGround/Item[Button](Clone)");
		new GameObject("AI_Car_7").AddComponent<Car7>();

		// A citizen walking a square; the path's own object is its first point.
		Transform route = new GameObject("CitizenPath").transform;
		Point(route, "Point1", 4f, 4f);
		Point(route, "Point2", 0f, 4f);
		Point(route, "Point3", 0f, 0f);
		route.position = new Vector3(4f, 0f, 0f);
		CharacterWalking citizen = new GameObject("Citizen").AddComponent<CharacterWalking>();
		citizen.pathGroup = route;
		citizen.distance = 0.5f;

		new GameObject("BombEffect").AddComponent<DestroyBom>();

		Transform resetPath = new GameObject("Resetpoints").transform;
		resetPath.gameObject.AddComponent<Resetpoints>();
		Point(resetPath, "Reset1", 10f, 0f);
		Point(resetPath, "Reset2", 10f, 10f);
		Point(resetPath, "Reset3", 0f, 10f);

		GameObject mainCamera = new GameObject("MainCamera");
		mainCamera.AddComponent<rotateobject1>().maincamera = mainCamera.AddComponent<Camera>();
	}

	/// <summary>Fills each public field left empty with an object of its own named after the field.</summary>
	static void Wire(Component script)
	{
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
		{
			if (field.GetValue(script) == null)
			{
				field.SetValue(script, Make(field.FieldType, field.Name, script.transform));
			}
		}
	}

	static object Make(Type type, string name, Transform parent)
	{
		if (type.IsArray)
		{
			Array items = Array.CreateInstance(type.GetElementType(), Sizes[name]);
			for (int i = 0; i < items.Length; i++)
			{
				items.SetValue(Make(type.GetElementType(), name + i, parent), i);
			}
			return items;
		}
		if (type == typeof(Material))
		{
			return new Material(name);
		}
		GameObject made = Child(parent, name);
		return type == typeof(GameObject) ? (object)made : made.AddComponent(type);
	}

	static GameObject Child(Transform parent, string name)
	{
		GameObject child = parent is RectTransform ? new GameObject(name, typeof(RectTransform)) : new GameObject(name);
		child.transform.SetParent(parent);
		return child;
	}

	/// <summary>The object at that path under parent, made where it is missing.</summary>
	static Transform Path(Transform parent, string path)
	{
		foreach (string name in path.Split('/'))
		{
			parent = parent.FindChild(name) ?? Child(parent, name).transform;
		}
		return parent;
	}

	static void Point(Transform path, string name, float x, float z)
	{
		Child(path, name).transform.position = new Vector3(x, 0f, z);
	}
}
