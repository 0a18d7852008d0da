/*
 * Raises the static Onay flag and destroys itself when a Sensor-tagged collider enters its
 * trigger.
 */
using UnityEngine;

public class bombagelis : MonoBehaviour
{
    public static bool Onay=false;
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.tag== "Sensor")
        {
            Onay = true;
            Destroy(gameObject);
        }
    }
}
