/*
 * Tests the AssetNames constant groups: fixed checks pin single values, and reflection checks walk
 * every public const in each nested group. Keys and Value feed the reflection checks, so any added
 * constant is covered without editing the tests. Each reflection failure message names the group,
 * key and value that broke the rule.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

public class AssetNamesTests
{
	[Fact]
	public void SceneTerrainKeyKeepsItsHyphen()
	{
		Assert.Equal("ShooterMain", AssetNames.Scene.ShooterMain);
		Assert.Equal("Terrain_City_1-City_3", AssetNames.Scene.Terrain_City_1City_3);
	}

	[Fact]
	public void GameObjectKeepsSpacesAndCase()
	{
		Assert.Equal("UI Root", AssetNames.GameObject.UIRoot);
		Assert.Equal("Player", AssetNames.GameObject.Player);
		Assert.Equal("player", AssetNames.GameObject.player);
	}

	[Fact]
	public void LayerKeepsItsSpace()
	{
		Assert.Equal("Default", AssetNames.Layer.Default);
		Assert.Equal("Ignore Raycast", AssetNames.Layer.IgnoreRaycast);
	}

	[Fact]
	public void ResourcesHoldsBareAndExtendedPaths()
	{
		Assert.Equal("Prefabs/_Global", AssetNames.Resources.Prefabs____Global);
		Assert.Equal("Prefabs/_Global.prefab", AssetNames.Resources.Prefabs____Globalprefab);
	}

	[Fact]
	public void AnimationNamesClips()
	{
		Assert.Equal("idle_01", AssetNames.Animation.idle_01);
		Assert.Equal("stand_RPG_left", AssetNames.Animation.stand_RPG_left);
	}

	[Fact]
	public void SoundKeepsTheSpaceOfCrate2()
	{
		Assert.Equal("fx_win", AssetNames.Sound.fx_win);
		Assert.Equal("fx_crate 2", AssetNames.Sound.fx_crate2);
	}

	/// <summary>
	/// Only literal fields count, so static readonly fields in a group are skipped by every
	/// reflection test.
	/// </summary>
	static IEnumerable<FieldInfo> Keys(Type group) =>
		group.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral);

	/// <summary>
	/// The cast throws if a literal is not a string, failing whichever test reads it.
	/// </summary>
	static string Value(FieldInfo key) => (string)key.GetRawConstantValue();

	[Fact]
	public void EveryIdentifierIsItsValueWithTheStatedCharactersReplaced()
	{
		var groups = typeof(AssetNames).GetNestedTypes();
		// Adding or removing a nested group fails here before any key is checked.
		Assert.Equal(6, groups.Length);
		foreach (var group in groups)
			foreach (var key in Keys(group))
			{
				// Example: "Prefabs/_Global.prefab" becomes "Prefabs____Global.prefab", then loses
				// its dot to give "Prefabs____Globalprefab".
				var expected = Regex.Replace(Value(key).Replace("/", "___").Replace("@", "__"), @"[.\- ()]", "");
				Assert.True(expected == key.Name, $"{group.Name}.{key.Name} = \"{Value(key)}\"");
			}
	}

	[Fact]
	public void ResourcesValueHasAnExtensionExactlyWhenItsIdentifierNamesOne()
	{
		foreach (var key in Keys(typeof(AssetNames.Resources)))
		{
			// GetExtension gives "" for "Prefabs/_Global", so that identifier must not end in an
			// extension name.
			bool hasExtension = Path.GetExtension(Value(key)) != "";
			bool namesExtension = Regex.IsMatch(key.Name, "(prefab|mat|shader|cs)$");
			Assert.True(hasExtension == namesExtension, $"Resources.{key.Name} = \"{Value(key)}\"");
		}
	}

	[Fact]
	public void EverySoundAlsoStandsInGameObject()
	{
		// So "fx_crate 2" must also be a GameObject value.
		var objects = new HashSet<string>(Keys(typeof(AssetNames.GameObject)).Select(Value));
		foreach (var key in Keys(typeof(AssetNames.Sound)))
			Assert.True(objects.Contains(Value(key)), $"Sound.{key.Name} = \"{Value(key)}\"");
	}
}
