using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameDataTests {
	/// <summary>The scripts' static state as the game starts.</summary>
	static Dictionary<FieldInfo, object> atLaunch = typeof(GameData).Assembly.GetTypes()
		.SelectMany(type => type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.ToDictionary(field => field, field => field.GetValue(null));

	/// <summary>Starts as a new run of the game: the scripts' static state as at launch, time 0, no scene.</summary>
	public static void NewRun () {
		foreach (KeyValuePair<FieldInfo, object> field in atLaunch)
			field.Key.SetValue(null, field.Value);
		Time.time = 0;
		Engine.objects.Clear();
	}

	/// <summary>A new GameData runs until its first tick, which comes after one second.</summary>
	static void OneTick () {
		Engine.objects.Clear();
		Time.time = 0;
		new GameObject("GameData", typeof(GameData));
		for (int i = 0; i < 62; i++)
			Engine.Step();
	}

	[Fact]
	public void EachTickFollowsTheRules () {
		NewRun();
		GameData.Sun = 1;
		GameData.Moisture = 150;
		OneTick();
		Assert.Equal(1, GameData.Warmth);
		Assert.Equal(299, GameData.Moisture);
		Assert.Equal(0, GameData.Plant);

		GameData.Sun = 2;
		GameData.Warmth = 31;
		GameData.Moisture = 101;
		OneTick();
		Assert.Equal(21, GameData.Warmth);
		Assert.Equal(1, GameData.Plant);

		GameData.Moisture = 100;
		OneTick();
		Assert.Equal(11, GameData.Warmth);
		Assert.Equal(1, GameData.Plant);

		GameData.Sun = 1;
		GameData.Warmth = 50;
		GameData.Moisture = 0;
		GameData.Plant = 101;
		GameData.Animal = 51;
		GameData.Human = 101;
		GameData.Religion = 200;
		GameData.Technology = 101;
		OneTick();
		Assert.Equal(101, GameData.Plant);
		Assert.Equal(52, GameData.Animal);
		Assert.Equal(102, GameData.Human);
		Assert.Equal(103, GameData.Technology);
		Assert.Equal(200, GameData.Religion);
		Assert.Equal(1, GameData.Rocket01);
	}
}
