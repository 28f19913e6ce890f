// The start: opens the scene named on the command line, then reads typed commands (see Host.cs).
using System;
using UnityEngine.SceneManagement;

public static class Program
{
	public static void Main(string[] args)
	{
		Scenes.Register();
		SceneManager.LoadScene(args.Length > 0 ? args[0] : "main");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Host.Do(line, Console.Out);
		}
	}
}
