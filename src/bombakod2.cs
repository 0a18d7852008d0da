using UnityEngine;
using UnityEngine.UI;

public class bombakod2 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Spawns at a random x between 0.97 and 282.1, always at height 7.07.
        transform.position = new Vector3(Random.Range(0.97f, 282.1f), 7.07f, 0);
    }

    // Update is called once per frame
    void Update()
    {
        if(bombamanager.silmes)
        {
            // The first instance to see the flag clears it, so one object goes per flag.
            Destroy(gameObject);
            bombamanager.silmes=false;
        }
    }
}
