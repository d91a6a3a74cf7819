using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class EngineTests
	{
		[Fact]
		public void LoadFirstLevelAsksForLevelOneAfterTwelveSecondsOfGameTime()
		{
			Engine.Reset();
			Engine.RegisterScene(0, "Splash", () => new GameObject("Splash").AddComponent<LoadFirstLevel>());
			Engine.LoadScene(0);
			Engine.Run(11.5f);
			Assert.DoesNotContain("level: 1", Engine.Log);
			Engine.Run(0.6f);
			Assert.Contains("level: 1", Engine.Log);
		}
	}
}
