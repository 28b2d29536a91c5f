using UnityEngine;

public class VolumeDrag : MonoBehaviour
{
    /// <summary>
    /// Must be assigned in the Inspector, since Start and Update call it without a null check.
    /// </summary>
    public CsoundUnity csound; // Reference to the CsoundUnity object
    private bool isDragging = false;
    private float initialYPosition;
    private float initialZPosition;

    private float minXPosition = -0.0018f;
    private float maxXPosition = 0.00145f;

    public float moveSpeed = 0.00005f;

    void Start()
    {
        // Store the initial Y and Z positions
        initialYPosition = transform.localPosition.y;
        initialZPosition = transform.localPosition.z;

        float initialVolume = 0.8f;
        // Lerp from min to max at 0.8 gives -0.0018 + 0.8 * 0.00325 = 0.00080, so the slider
        // starts at the matching 80% point.
        float initialXPosition = Mathf.Lerp(minXPosition, maxXPosition, initialVolume);

        transform.localPosition = new Vector3(initialXPosition, initialYPosition, initialZPosition);
        csound.SetChannel("volume", initialVolume);
    }

    void OnMouseDown()
    {
        // Start dragging the object
        isDragging = true;
        Debug.Log("Dragging started.");
    }

    void Update()
    {
        if (isDragging)
        {
            // Get the mouse position in world space
            Vector3 mousePosition = Input.mousePosition;
            // ScreenToWorldPoint needs a depth, so the slider's own distance from the camera is
            // used to project the mouse onto its plane.
            mousePosition.z = Camera.main.WorldToScreenPoint(transform.position).z;
            Vector3 worldPosition = Camera.main.ScreenToWorldPoint(mousePosition);

            // Log the world position for debugging
            Debug.Log($"World Position: {worldPosition}, Local Position: {transform.localPosition}");

            // Clamp the x-position within the range
            float clampedXPosition = Mathf.Clamp((transform.parent != null ? transform.parent.InverseTransformPoint(worldPosition) : worldPosition).x, minXPosition, maxXPosition);

            // Smoothly move the object towards the clamped position
            Vector3 targetPosition = new Vector3(clampedXPosition, initialYPosition, initialZPosition);
            // MoveTowards never overshoots the target, and moveSpeed times deltaTime caps each
            // frame's step so speed does not depend on frame rate.
            transform.localPosition = Vector3.MoveTowards(transform.localPosition, targetPosition, moveSpeed * Time.deltaTime);

            // Map the x-position to a volume value between 0 and 1
            float volume = Mathf.InverseLerp(minXPosition, maxXPosition, transform.localPosition.x);

            // Set the Csound channel volume
            csound.SetChannel("volume", volume);

            // Log the volume for debugging
            Debug.Log($"Volume: {volume}");
        }

        // Stop dragging when the mouse button is released
        if (Input.GetMouseButtonUp(0))
        {
            // This check runs even when not dragging, so a release anywhere ends the drag.
            isDragging = false;
        }
    }
}
