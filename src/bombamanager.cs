using UnityEngine;

public class bombamanager : MonoBehaviour
{
    public GameObject objebompref;

    public float azalan, saniye;

    public static bool silmes=false;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        saniye -= azalan * Time.deltaTime;
        if(saniye <= 0)
        {
            // Each drop schedules a removal flag 5 seconds later.
            Instantiate(objebompref);
            Invoke("silme",5);
            // With azalan 1, a drop comes every 6.5 seconds, after the first at saniye.
            saniye = 6.5f;
        }
    }
    void silme()
    {
        silmes = true;
    }
}
