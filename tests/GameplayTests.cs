using UnityEngine;
using Xunit;

public class GameplayTests {
	[Fact]
	public void PlayerInLocksopZoneCheersForSixSeconds ()
	{
		locksop zone = null;
		Animator anim = null;
		GameObject truck = null;
		locksop.istrue = true;
		Game.Play (("GamePlay 3", () => {
			zone = new GameObject ("locksop").AddComponent<locksop> ();
			var cheer = new GameObject ("wah");
			anim = cheer.AddComponent<Animator> ();
			cheer.AddComponent<wah> ();
			truck = Game.Player ();
		}));
		Engine.Run (1f);
		Assert.Empty (anim.triggers);

		Game.Enter (zone, truck);
		Engine.Frame ();
		Assert.Equal (new [] { "ok" }, anim.triggers);
		Engine.Run (6.1f);
		Assert.False (locksop.istrue);
		int set = anim.triggers.Count;
		Engine.Run (1f);
		Assert.Equal (set, anim.triggers.Count);
	}
}
