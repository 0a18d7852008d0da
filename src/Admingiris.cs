/*
 * Loads the Admingirisyer scene once Onay has been called and the input field holds the expected
 * password, and shows or hides a given settings panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class Admingiris : MonoBehaviour
{
    public string Sifre;
    public InputField sifrebar;
    public bool Onays;
    private void Update()
    {
        // Sifre is refreshed from the field below this check, so each frame tests the text read on
        // the previous frame.
        if (Onays==true && Sifre=="ADMIN_PASSWORD_PLACEHOLDER")
        {
            Debug.Log("Giris Yapıldı.");
            SceneManager.LoadScene("Admingirisyer");
        }
        Sifre = sifrebar.text;
    }
    public void Onay()
    {
        Onays = true;
    }
    public void AcmaAyar(GameObject ayarmenu)
    {
        ayarmenu.SetActive(true);
    }
    public void kapama(GameObject ayarmenu)
    {
        ayarmenu.SetActive(false);
    }
}
