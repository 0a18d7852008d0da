/*
 * Spawns pref periodically and, after touching a Sensor-tagged collider, turns toward the
 * Karakter-tagged object; onay is static, so one trigger enables tracking on every instance.
 */
using UnityEngine;

public class Atesetme : MonoBehaviour
{
    public Transform target;
    public float hiz;
    public float harekethiz;
    public static bool onay=false;

    public GameObject pref;

    public Rigidbody2D rb;
    public float angle;
    Vector2 direction;

    public float sayac = 3;
    public float azalma = 1;
    
    // Start is called before the first frame update
    void Start()
    {
        // target stays unset until this lookup runs one second after Start.
        Invoke("bul",1);
    }

    // Update is called once per frame
    void Update()
    {
        // With the defaults sayac 3 and azalma 1, the first spawn comes after 3 seconds and later
        // ones every 7.
        sayac -= azalma * Time.deltaTime;
        if (sayac <= 0)
        {
            Instantiate(pref, transform.position, transform.rotation);
            sayac = 7;
        }
        if (onay == true && !SensorKod.Olum)
        {
            direction = target.position - transform.position;
            angle = Mathf.Atan2(direction.y, direction.x) * Mathf.Rad2Deg;
            Quaternion rotation = Quaternion.AngleAxis(angle, Vector3.forward);
            // Slerp by hiz times frame time eases the turn instead of snapping straight to the
            // angle.
            transform.rotation = Quaternion.Slerp(transform.rotation, rotation, hiz * Time.deltaTime);
            if (Kontrol.hareketonay==true)
            {
                transform.position = new Vector3(target.position.x-5, target.position.y, target.position.z);
                
            }
        }

    }
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.tag== "Sensor")
        {
            Invoke("onays", 1);
        }
    }
    void bul()
    {
        target = GameObject.FindWithTag("Karakter").transform;
    }
    void onays()
    {
            onay = true;
    }
}
