// The example that plays the Unity engine's part: it builds the scene and runs it.
using UnityEngine;
using UnityEngine.UI;

public static class Sahne
{
    /// <summary>
    /// Static, so the tests can reach these scripts after Main returns; each call to Main replaces
    /// them.
    /// </summary>
    public static Admingiris giris;
    public static Atesetme kule;
    public static bombakod bomba;

    public static void Main(string[] args)
    {
        new GameObject("Karakter").transform.position = new Vector3(10, 10, 0);
        var sensor = new GameObject("Sensor").AddComponent<Collider2D>();
        giris = new GameObject("Giris").AddComponent<Admingiris>();
        giris.sifrebar = new InputField();
        kule = new GameObject().AddComponent<Atesetme>();
        kule.hiz = 2;
        kule.pref = new GameObject("Mermi");
        // Inactive, so the frame loop neither starts nor updates it and FindWithTag skips it.
        kule.pref.SetActive(false);
        bomba = new GameObject().AddComponent<bombakod>();
        bomba.hiz = 1;
        bomba.transform.position = new Vector3(10, 22, 0);
        bomba.rb = bomba.gameObject.AddComponent<Rigidbody2D>();
        var gelis = new GameObject("Gelis").AddComponent<bombagelis>().gameObject;
        var yonetici = new GameObject().AddComponent<bombamanager>();
        yonetici.saniye = 1;
        yonetici.azalan = 1;
        yonetici.objebompref = new GameObject("Bomba");
        yonetici.objebompref.SetActive(false);
        yonetici.objebompref.AddComponent<bombakod2>();
        // With a password argument, Main only submits it, runs five 0.02 s frames and stops.
        if (args.Length > 0)
        {
            giris.sifrebar.text = args[0];
            giris.Onay();
            Frame.Run(0.1f);
            return;
        }
        // Each pass runs 50 frames, one second, then delivers one trigger by hand.
        for (int saniye = 1; saniye <= 15; saniye++)
        {
            Frame.Run(1);
            // The trigger goes to Gelis at second 1 and to the tower at second 2. After that it
            // goes to the bomb only while its y is below 10.5; the bomb starts at 22.
            var degen = saniye == 1 ? gelis : saniye == 2 ? kule.gameObject : bomba.transform.position.y < 10.5f ? bomba.gameObject : null;
            degen?.SendMessage("OnTriggerEnter2D", sensor);
            // This is the first active Bomba object, or null, which prints as empty.
            var dusen = GameObject.FindWithTag("Bomba");
            Debug.Log($"{saniye} s: kule {kule.transform.rotation.angle:F1}, bomba y {bomba.transform.position.y:F1}, Olum {SensorKod.Olum}, bomba x {dusen?.transform.position.x:F1}");
        }
    }
}
