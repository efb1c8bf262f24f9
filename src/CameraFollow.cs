using UnityEngine;

public class CameraFollow : MonoBehaviour
{
    //Variables
    public float SmoothFactor = 0.5f;
    /// <summary>
    /// Set once in Start and never changed, so the camera never rotates with the player.
    /// </summary>
    private Vector3 _cameraOffset;

    /// <summary>
    /// Records the offset once, so the camera keeps the same distance and angle to the player as
    /// placed in the scene; PlayerTransform must be assigned before Start.
    /// </summary>
    private void Start()
    {
        //Mathe - Berechnet die Differenz vom PLayer zum Kamera Transform
        _cameraOffset = transform.position - PlayerTransform.position;
    }

    // "LateUpdate" weil sonst die equals fehler kommen kann
    // DIe Funktion wird nach jedem Frame aktuallisiert
    private void LateUpdate()
    {
        // Die Kamera soll seine Position aktuallisieren, so wie es der Player tut
        Vector3 newCamPos = PlayerTransform.position + _cameraOffset;
        // Die Kamera soll um bestimmte Zeit in die neue Position gesliden werden
        transform.position = Vector3.Lerp(transform.position, newCamPos, SmoothFactor);
    }
    // Damit sich die Kamera mit dem Player bewegt
    public Transform PlayerTransform;
}
