// The start: plays the engine's part for the two scripts, one frame for each line of standard input.
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using static System.Console;

static class Example
{
	static Bullets player;

	static void Build ()
	{
		new GameObject ("Admob_Ctrl").AddComponent<Admob_Ctrl> ();
		player = new GameObject ("Player").AddComponent<Bullets> ();
		player.Bullet = new Rigidbody { gameObject = new GameObject ("Bullet") };
	}

	static void Main ()
	{
		SceneManager.LoadScene (Build);
		string line;
		while ((line = ReadLine ()) != null) {
			if (line == "load")
				SceneManager.LoadScene (Build);
			if (line.StartsWith ("enter "))
				Object.Send (player, "OnTriggerEnter", new GameObject (line[6..]) { tag = line[6..] }.AddComponent<Collider> ());
			Object.Frame (line);
		}
		foreach (Component c in Object.live.DistinctBy (c => c.gameObject))
			WriteLine (c.gameObject.name + (c is Rigidbody r ? " " + r.velocity : ""));
	}
}
