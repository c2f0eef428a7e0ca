// Plays the ride once and checks what each job left.
using UnityEngine;
using Xunit;

public class RideTests {
	static readonly prehod p;
	/// <summary>
	/// The ride is played once for the class, so every fact reads the same prehod and engine state.
	/// </summary>
	static RideTests () => p = Ride.Play();
	/// <summary>
	/// Gives null once no object in Engine.all carries T, which is how a destroyed object shows.
	/// </summary>
	static Transform With<T> () => Engine.all.Find(o => o.GetComponent<T>() != null)?.transform;
	/// <summary>
	/// For example End("srake") gives (30, 20, 40), the path's last point.
	/// </summary>
	static Vector3 End (string path) => iTweenPath.GetPath(path)[^1];

	[Fact] public void CardboardRidesPotDark () => Assert.Equal(End("pot_dark"), p.gameObject.transform.position);
	[Fact] public void StopMakesCardboardKinematic () {
		GameObject.FindWithTag("GameController").GetComponent<GameController>().Stop();
		var rb = p.gameObject.GetComponent<Rigidbody>();
		Assert.True(!rb.useGravity && rb.isKinematic);
	}

	[Fact] public void MoveSampleIsPartWay () => Assert.InRange(With<MoveSample>().position.Z, 6, 99);
	[Fact] public void MoveSrakeEndsFacingAlong () => Assert.Equal((End("srake"), End("srake")), (With<moveSrake>().position, With<moveSrake>().lookAt));
	[Fact] public void SignIsDestroyed () => Assert.Null(With<destroySign>());
	/// <summary>
	/// Counts only SetTrigger calls whose hash equals that of "zasveti".
	/// </summary>
	[Fact] public void SpaceSetsZasvetiTrigger () => Assert.Equal(2, p.Svetloba.GetComponent<Animator>().triggers.Count(h => h == Animator.StringToHash("zasveti")));

	[Fact] public void CheckpointsChangeTheForest () {
		// Tuples let one Assert.Equal compare five values; the fog density is matched exactly as a
		// float.
		Assert.Equal((p.konecMegla, p.konecMegla, 0.008f, 10f, "ZacetnaScena"), (p.levaCObjekt.GetComponent<Camera>().backgroundColor, RenderSettings.fogColor, RenderSettings.fogDensity, p.Svetloba.GetComponent<Light>().intensity, Application.loadedLevelName));
		Assert.True(RenderSettings.fog && p.tunel1.activeSelf && p.tunel2.activeSelf && p.up.activeSelf && p.jasa.isPlaying && !p.srake.isPlaying && !p.gozd.isPlaying);
	}
}
