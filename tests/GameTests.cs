/*
 * Runs Sahne.Main under xUnit and checks the static state it leaves: scene contents, the tower's
 * angle, the bomb's height and the static flags. xUnit builds a new class instance for each test,
 * so the constructor clears the scene, resets the time scale and sets the flags false before every
 * test.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// One class, as the stand-in's scene is static.
public class GameTests
{
    public GameTests()
    {
        SceneManager.LoadScene("Test");
        Time.timeScale = 1;
        SensorKod.Olum = Atesetme.onay = bombagelis.Onay = bombamanager.silmes = false;
    }

    [Fact]
    public void GirisVeAyarMenusu()
    {
        // With an argument, Main only submits the password and runs 0.1 s, so the objects it built
        // are still there for the menu calls that follow.
        Sahne.Main(["wrong"]);
        Assert.NotEmpty(GameObject.scene);
        var menu = new GameObject();
        Sahne.giris.kapama(menu);
        Assert.False(menu.activeSelf);
        Sahne.giris.AcmaAyar(menu);
        Assert.True(menu.activeSelf);
        Sahne.Main(["ADMIN_PASSWORD_PLACEHOLDER"]);
        Assert.Empty(GameObject.scene);
    }

    [Fact]
    public void Kule()
    {
        Sahne.Main([]);
        Assert.NotNull(GameObject.FindWithTag("Mermi"));
        // The tower angle must be 45, compared to one decimal place.
        Assert.Equal(45, Sahne.kule.transform.rotation.angle, 1);
    }

    [Fact]
    public void DusenBomba()
    {
        Sahne.Main([]);
        Assert.True(SensorKod.Olum);
        Assert.Equal(10, Sahne.bomba.transform.position.y, 1);
    }

    [Fact]
    public void BombaGelis()
    {
        Sahne.Main([]);
        Assert.True(bombagelis.Onay);
        Assert.Null(GameObject.FindWithTag("Gelis"));
    }

    [Fact]
    public void BombaDusurme()
    {
        Sahne.Main([]);
        // Exactly one active Bomba object must exist; the activeSelf check leaves out the inactive
        // original.
        var dusen = Assert.Single(GameObject.scene, g => g.activeSelf && g.tag == "Bomba");
        Assert.InRange(dusen.transform.position.x, 0.97f, 282.1f);
    }

    [Fact]
    public void BaskaEtiketDokunmaz()
    {
        Sahne.Main(["wrong"]);
        // This collider sits on an Untagged object, so no trigger handler should set its flag.
        var diger = new GameObject().AddComponent<Collider2D>();
        GameObject.scene.ForEach(o => o.SendMessage("OnTriggerEnter2D", diger));
        // Runs 100 more frames, so any Invoke due within two seconds fires before the flags are
        // checked.
        Frame.Run(2);
        Assert.False(bombagelis.Onay || SensorKod.Olum || Atesetme.onay);
    }
}
