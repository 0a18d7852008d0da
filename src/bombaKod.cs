/*
 * Moves the body straight down at hiz units per second; touching a Sensor-tagged collider sets
 * SensorKod.Olum and freezes game time.
 */
using UnityEngine;

public class bombakod : MonoBehaviour
{
    public Rigidbody2D rb;
    public int hiz;


   void Update()
    {
        rb.MovePosition(rb.position + Vector2.down * hiz * Time.deltaTime);
    }
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag == "Sensor")
        {
            SensorKod.Olum = true;
            Time.timeScale = 0;
        }
    }
}
