using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("ValvoLor Games/Realistic Car Controller/Camera/Auto Camera Config")]
public class RCC_CameraConfig : MonoBehaviour {

    public bool automatic = true;
    public float distance = 10f;
    public float height = 5f;

    private Bounds combinedBounds;

    private void Awake() {

        if(automatic){

            Quaternion originalRotation = this.transform.rotation;
            // Renderer bounds are world-space axis-aligned boxes, so the vehicle is measured
            // unrotated, since a turned body would inflate them.
            this.transform.rotation = Quaternion.identity;

            distance = MaxBoundsExtent(this.transform) * 1.2f;
            // For example, a largest half-extent of 2.5 gives distance 3 and height 1.25.
            height = MaxBoundsExtent(this.transform) * .5f;

            // Floor for small vehicles: an extent of 1.6 gives 0.8, which is raised to 1.
            if(height < 1)
                height = 1;

            this.transform.rotation = originalRotation;

        }

    }

    /// <summary>
    /// Copies the current values to the first RCC_Camera found, and does nothing if none exists.
    /// </summary>
    public void SetCameraSettings(){

        RCC_Camera RCCCamera = FindObjectOfType<RCC_Camera>();

        if(!RCCCamera)
            return;

        RCCCamera.TPSDistance = distance;
        RCCCamera.TPSHeight = height;

    }

    public static float MaxBoundsExtent(Transform obj) {

        Renderer[] renderers = obj.GetComponentsInChildren<Renderer>(); // this is your aggregated list of mesh renderers
        // Starts from the first eligible renderer rather than this default box, so the origin
        // isn't forced in; with none eligible, extents stay zero and 0 is returned.
        Bounds combinedBounds = new Bounds();

        bool initialized = false;

        foreach (Renderer render in renderers) {

            if (render is TrailRenderer || render is ParticleRenderer || render is ParticleSystemRenderer)
                continue;

            if (!initialized) {
                initialized = true;
                combinedBounds = render.bounds;
                continue;
            }

            combinedBounds.Encapsulate(render.bounds);

        }

        return Mathf.Max(combinedBounds.extents.x, combinedBounds.extents.y, combinedBounds.extents.z);

    }

}
