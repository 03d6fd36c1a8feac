/*
 * Checks what RCC_CameraConfig measures on cars built from stub renderers and what
 * SetCameraSettings puts on an RCC_Camera. Each config is added after its car's parts, because its
 * Awake runs inside AddComponent.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// Builds cars as the engine does and reads what RCC_CameraConfig measures.
/// </summary>
public class CameraConfigTests {

	public CameraConfigTests() {
		// xUnit builds a new instance for each test, so clearing the scene here keeps cars and
		// cameras from earlier tests out of each one.
		SceneManager.LoadScene("test");
	}

	static void AddPart<T>(GameObject car, Vector3 center, Vector3 size) where T : Renderer, new() {
		GameObject part = new GameObject(typeof(T).Name);
		part.transform.parent = car.transform;
		part.AddComponent<T>().localBounds = new Bounds(center, size);
	}

	/// <summary>
	/// Automatic is off before Awake, as the inspector would set it.
	/// </summary>
	class ManualCameraConfig : RCC_CameraConfig {
		/// <summary>
		/// The constructor runs before AddComponent calls Awake, so Awake already sees automatic
		/// off.
		/// </summary>
		public ManualCameraConfig() {
			automatic = false;
		}
	}

	[Fact]
	public void AwakeMeasuresTheUnturnedCarWithoutEffects() {
		GameObject car = new GameObject("car");
		car.AddComponent<MeshRenderer>().localBounds = new Bounds(new Vector3(0, 0, 0), new Vector3(2, 1.5f, 4));
		AddPart<MeshRenderer>(car, new Vector3(1, -0.5f, 2), new Vector3(0.6f, 0.6f, 0.6f));
		AddPart<TrailRenderer>(car, new Vector3(0, 0, 0), new Vector3(40, 40, 40));
		AddPart<ParticleSystemRenderer>(car, new Vector3(0, 0, 0), new Vector3(40, 40, 40));
		car.transform.rotation = Quaternion.Euler(0, 45, 0);

		RCC_CameraConfig config = car.AddComponent<RCC_CameraConfig>();

		// Body and wheel span z from -2 to 2.3: the largest half-size is 2.15.
		Assert.Equal(2.58f, config.distance, 4);
		Assert.Equal(1.075f, config.height, 4);
		Assert.Equal(Quaternion.Euler(0, 45, 0), car.transform.rotation);
	}

	[Fact]
	public void HeightIsNeverBelowOneAndManualValuesStay() {
		GameObject small = new GameObject("small");
		AddPart<MeshRenderer>(small, new Vector3(0, 0, 0), new Vector3(1, 0.5f, 1.5f));
		RCC_CameraConfig config = small.AddComponent<RCC_CameraConfig>();
		// The largest half-size is 0.75, which gives 0.9, while half of it, 0.375, is raised to 1.
		Assert.Equal(0.9f, config.distance, 4);
		Assert.Equal(1f, config.height);

		config = new GameObject("empty").AddComponent<RCC_CameraConfig>();
		Assert.Equal(0f, config.distance);
		Assert.Equal(1f, config.height);

		config = small.AddComponent<ManualCameraConfig>();
		Assert.Equal(10f, config.distance);
		Assert.Equal(5f, config.height);
	}

	[Fact]
	public void SetCameraSettingsCopiesToTheSceneCamera() {
		RCC_CameraConfig config = new GameObject("car").AddComponent<RCC_CameraConfig>();
		config.distance = 3;
		config.SetCameraSettings();

		RCC_Camera camera = new GameObject("camera").AddComponent<RCC_Camera>();
		config.SetCameraSettings();
		Assert.Equal(3f, camera.TPSDistance);
		Assert.Equal(1f, camera.TPSHeight);
	}

}
