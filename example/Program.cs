using System;

/// <summary>
/// A caller that names one key of each group instead of writing the raw string.
/// </summary>
public class Program
{
	public static void Main()
	{
		Console.WriteLine(AssetNames.Scene.ShooterMain);
		Console.WriteLine(AssetNames.GameObject.UIRoot);
		Console.WriteLine(AssetNames.Layer.IgnoreRaycast);
		Console.WriteLine(AssetNames.Resources.Prefabs____Global);
		Console.WriteLine(AssetNames.Animation.idle_01);
		Console.WriteLine(AssetNames.Sound.fx_crate2);
	}
}
