using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-in keeps static state (objects made, the URL opened, the click): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptsTests
{
    [Fact]
    public void Tap_cross_fades_the_named_character()
    {
        GameObject character = new GameObject("TapCharacter");
        character.AddComponent<Animation>();
        GameObject tapped = new GameObject("TapTarget");
        Playanimation play = tapped.AddComponent<Playanimation>();
        play.animatedCharactername = "TapCharacter";
        play.OnTouchAnimationName = "wave";

        tapped.SendMessage("OnMouseDown");

        Assert.True(character.GetComponent<Animation>().IsPlaying("wave"));
    }

    [Fact]
    public void Menu_draws_the_configured_buttons_and_a_click_plays_its_clip()
    {
        GameObject menu = new GameObject("Menu");
        Animation animation = menu.AddComponent<Animation>();
        Playanimation play = menu.AddComponent<Playanimation>();
        play.noofanimations = 3;
        play.ButtonNames = new[] { "Walk", "Run", "Jump" };
        play.AnimationEventNames = new[] { "walk", "run", "jump" };
        // GUI.buttons is static and grows with each Button call, so it is emptied first; the click
        // (60, 120) falls only inside the second rect, x 50 to 130 and y 110 to 160, the Run
        // button.
        GUI.buttons.Clear();
        GUI.click = (60, 120);

        menu.SendMessage("OnGUI");

        Assert.Equal(new[] { (new Rect(50, 50, 80, 50), "Walk"), (new Rect(50, 110, 80, 50), "Run"), (new Rect(50, 170, 80, 50), "Jump") },
            GUI.buttons);
        Assert.True(animation.IsPlaying("run"));

        // With noofanimations at 0, OnGUI must draw no button even though the three name arrays
        // are still set.
        play.noofanimations = 0;
        GUI.buttons.Clear();
        menu.SendMessage("OnGUI");
        Assert.Empty(GUI.buttons);
    }

    /// <summary>
    /// Builds bare dropdowns and gives the country dropdown a single option naming the country,
    /// with value left at 0 so that option is the selected one.
    /// </summary>
    static districtdropdownlist Lists(string country)
    {
        districtdropdownlist lists = new GameObject("Lists").AddComponent<districtdropdownlist>();
        lists.countrydropdown = new Dropdown();
        lists.statedropdown = new Dropdown();
        lists.districtdropdown = new Dropdown();
        lists.countrydropdown.options.Add(new Dropdown.OptionData { text = country });
        lists.statelist();
        return lists;
    }

    static string[] Texts(Dropdown dropdown) => dropdown.options.Select(o => o.text).ToArray();

    [Fact]
    public void Statelist_fills_India_and_leaves_a_placeholder_for_another_country()
    {
        string[] states = Texts(Lists("India").statedropdown);
        // 36 entries are the "Select State" placeholder plus 35 state names.
        Assert.Equal(36, states.Length);
        Assert.Equal("Select State", states[0]);
        Assert.Contains("Tamil Nadu", states);

        Dropdown other = Lists("Nepal").statedropdown;
        Assert.Equal(new[] { "State Not Specified" }, Texts(other));
        Assert.Equal("State Not Specified", other.captionText.text);
    }

    [Fact]
    public void Districtlist_fills_Tamil_Nadu_once_each_and_leaves_a_placeholder_after_another_country()
    {
        districtdropdownlist lists = Lists("India");
        // Selects Tamil Nadu by its index among the state options before districtlist runs.
        lists.statedropdown.value = Texts(lists.statedropdown).ToList().IndexOf("Tamil Nadu");
        lists.districtlist();
        string[] districts = Texts(lists.districtdropdown);
        // 33 entries are the "Select District" placeholder plus 32 districts; the Distinct count
        // then fails on any district listed twice.
        Assert.Equal(33, districts.Length);
        Assert.Equal("Select District", districts[0]);
        Assert.Equal(districts.Length, districts.Distinct().Count());

        // Renaming the only country option switches country without touching value; statelist must
        // run before districtlist so the states are already the placeholder.
        lists.countrydropdown.options[0].text = "Nepal";
        lists.statelist();
        lists.districtlist();
        Assert.Equal(new[] { "District Not Specified" }, Texts(lists.districtdropdown));
        Assert.Equal("District Not Specified", lists.districtdropdown.captionText.text);
    }

    [Fact]
    public void Music_is_stopped_at_start_and_taps_go_play_stop_play_stop()
    {
        GameObject button = new GameObject("MusicButton");
        playMusic music = button.AddComponent<playMusic>();
        GameObject child = new GameObject("Song");
        child.transform.parent = button.transform;
        AudioSource song = child.AddComponent<AudioSource>();
        // The song plays before Start, so Start stopping it can be observed.
        song.Play();
        music.baseObject = new GameObject("MusicIcon");
        Renderer icon = music.baseObject.AddComponent<MeshRenderer>();
        music.Playtexture = new Texture2D();
        music.Pausetexture = new Texture2D();

        button.SendMessage("Start");
        Assert.False(song.isPlaying);

        // Expected state after each tap; the icon shows Pausetexture while playing and Playtexture
        // while stopped, compared by reference.
        foreach (bool playing in new[] { true, false, true, false }) {
            button.SendMessage("OnMouseDown");
            Assert.Equal(playing, song.isPlaying);
            Assert.Same(playing ? music.Pausetexture : music.Playtexture, icon.material.mainTexture);
        }
    }

    [Fact]
    public void Slideshow_shows_slide_0_then_the_next_after_changeTime_wrapping_to_0()
    {
        GameObject screen = new GameObject("Screen");
        Material shown = screen.AddComponent<MeshRenderer>().material;
        SlideShowObject show = screen.AddComponent<SlideShowObject>();
        show.slides = new[] { new Texture2D(), new Texture2D() };
        show.changeTime = 1;
        // At 0.5 s a frame and changeTime 1, the second Update reaches 1 s and must show slide 1;
        // five Updates make 2.5 s, past the change at 2 s that wraps the two slides back to slide
        // 0.
        Time.deltaTime = 0.5f;

        screen.SendMessage("Start");
        Assert.Same(show.slides[0], shown.mainTexture);
        screen.SendMessage("Update");
        Assert.Same(show.slides[0], shown.mainTexture);
        screen.SendMessage("Update");
        Assert.Same(show.slides[1], shown.mainTexture);
        for (int frame = 0; frame < 3; frame++) screen.SendMessage("Update");
        Assert.Same(show.slides[0], shown.mainTexture);
    }

    [Fact]
    public void Input_field_click_opens_a_secure_alert_keyboard()
    {
        new GameObject("InputField").AddComponent<touchscreen>().oninputfieldclicked();

        TouchScreenKeyboard keyboard = TouchScreenKeyboard.opened;
        // Expects empty text, the Default type, no autocorrection or multiline, and both secure
        // and alert on.
        Assert.Equal(("", TouchScreenKeyboardType.Default, false, false, true, true),
            (keyboard.text, keyboard.type, keyboard.autocorrection, keyboard.multiline, keyboard.secure, keyboard.alert));
    }

    [Fact]
    public void Tapping_a_web_object_opens_its_URL()
    {
        GameObject link = new GameObject("Link");
        link.AddComponent<webObjectSelector>().webURL = "https://example.com/link";
        // Start is sent first, as the engine would before any tap.
        link.SendMessage("Start");
        link.SendMessage("OnMouseDown");

        // The two URL tests use different URLs, so a value left in the static openedURL by the
        // other test cannot pass this one.
        Assert.Equal("https://example.com/link", Application.openedURL);
    }

    [Fact]
    public void Tapping_a_card_opens_its_URL()
    {
        GameObject card = new GameObject("Card");
        card.AddComponent<vccard>().webURL = "https://example.com/card";
        card.SendMessage("Start");
        card.SendMessage("OnMouseDown");

        Assert.Equal("https://example.com/card", Application.openedURL);
    }
}
