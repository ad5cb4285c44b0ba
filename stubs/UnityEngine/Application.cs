// Stand-in for Unity's Application and SceneManager (UnityEngine): a load takes effect at the end of the
// frame; addresses and quitting are printed.
using System;

namespace UnityEngine
{
	public static class Application
	{
		public static int loadedLevel { get { return Player.index; } }
		public static string loadedLevelName { get { return Player.buildList[Player.index].name; } }

		public static void LoadLevel(int index)
		{
			if (index < 0 || index >= Player.buildList.Count)
				Console.WriteLine("Cannot load scene: invalid build index " + index);
			else
				Player.pending = index;
		}

		public static void LoadLevel(string name)
		{
			int index = Player.buildList.FindIndex(scene => scene.name == name);
			if (index < 0)
				Console.WriteLine("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
			else
				Player.pending = index;
		}

		public static void OpenURL(string url)
		{
			// This stub prints the address, where Unity opens it in the browser.
			Console.WriteLine("OpenURL: " + url);
		}

		public static void Quit()
		{
			Console.WriteLine("Application.Quit");
			Player.quit = true;
		}
	}

	namespace SceneManagement
	{
		public struct Scene
		{
			public int buildIndex;
		}

		public static class SceneManager
		{
			public static void LoadScene(int sceneBuildIndex)
			{
				Application.LoadLevel(sceneBuildIndex);
			}

			public static Scene GetActiveScene()
			{
				return new Scene { buildIndex = Application.loadedLevel };
			}
		}
	}
}
