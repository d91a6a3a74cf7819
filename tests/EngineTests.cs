using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class EngineTests
	{
		[Fact]
		public void ASpawnerScriptWaitsGameTimeThenClonesItsPrefabWithCopiedComponents()
		{
			Engine.Reset();
			Engine.Seed(1);
			GameObject prefab = null;
			Engine.RegisterScene(0, "Spawn", () =>
			{
				prefab = Engine.Prefab("Box");
				prefab.AddComponent<Renderer>().enabled = false;
				GameObject point = new GameObject("Point");
				point.transform.position = new Vector3(1, 2, 3);
				Respawn_Object spawner = new GameObject("Spawner").AddComponent<Respawn_Object>();
				spawner.objectToSpawn = prefab.transform;
				spawner.PlaceSpawn = point.transform;
				spawner.time_respawn = 10;
			});
			Engine.LoadScene(0);
			Engine.Run(4.9f);
			Assert.Null(GameObject.Find("Box(Clone)"));
			Engine.Run(10.2f);
			GameObject copy = GameObject.Find("Box(Clone)");
			Assert.Equal(new Vector3(1, 2, 3), copy.transform.position);
			Assert.False(copy.GetComponent<Renderer>().enabled);
			Assert.NotSame(prefab.GetComponent<Renderer>().material, copy.GetComponent<Renderer>().material);
			Assert.Null(GameObject.Find("Box"));
		}
	}
}
