// The host's part, as the scene and the player would play it: makes the GameObjects, sets the public
// fields as the Inspector would, sends the messages, and prints what each job did.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// Playanimation: a tap cross-fades the character; a click on the menu's second button plays "run".
GameObject character = new GameObject("Character");
character.AddComponent<Animation>();
GameObject menu = new GameObject("Menu");
menu.AddComponent<Animation>();
Playanimation play = menu.AddComponent<Playanimation>();
play.animatedCharactername = "Character";
play.OnTouchAnimationName = "wave";
play.noofanimations = 3;
play.ButtonNames = new[] { "Walk", "Run", "Jump" };
play.AnimationEventNames = new[] { "walk", "run", "jump" };
menu.SendMessage("Start");
menu.SendMessage("OnMouseDown");
Console.WriteLine($"Playanimation tap: Character plays wave: {character.GetComponent<Animation>().IsPlaying("wave")}");
GUI.click = (60, 120);
menu.SendMessage("OnGUI");
foreach ((Rect rect, string text) in GUI.buttons)
    Console.WriteLine($"Playanimation menu: button {text} at ({rect.x}, {rect.y}), {rect.width} by {rect.height}");
Console.WriteLine($"Playanimation menu: a click on Run plays run: {menu.GetComponent<Animation>().IsPlaying("run")}");

// districtdropdownlist: the country's change event fills the states, then the state's the districts.
districtdropdownlist lists = new GameObject("Lists").AddComponent<districtdropdownlist>();
lists.countrydropdown = new GameObject("Country").AddComponent<Dropdown>();
lists.statedropdown = new GameObject("State").AddComponent<Dropdown>();
lists.districtdropdown = new GameObject("District").AddComponent<Dropdown>();
lists.countrydropdown.options.Add(new Dropdown.OptionData { text = "India" });
lists.statelist();
Console.WriteLine($"statelist: India gives {lists.statedropdown.options.Count} options: {string.Join(", ", lists.statedropdown.options.Select(o => o.text))}");
lists.statedropdown.value = lists.statedropdown.options.FindIndex(o => o.text == "Tamil Nadu");
lists.districtlist();
Console.WriteLine($"districtlist: Tamil Nadu gives {lists.districtdropdown.options.Count} options: {string.Join(", ", lists.districtdropdown.options.Select(o => o.text))}");
lists.countrydropdown.options[0].text = "Nepal";
lists.statelist();
lists.districtlist();
Console.WriteLine($"districtlist: after Nepal, {string.Join(", ", lists.districtdropdown.options.Select(o => o.text))}");
lists.countrydropdown.options[0].text = "India";
lists.statelist();
Console.WriteLine($"statelist: back to India, the state caption reads {lists.statedropdown.captionText.text}");

// playMusic: Start silences the button's audio; taps play, stop and play again.
GameObject musicButton = new GameObject("MusicButton");
playMusic music = musicButton.AddComponent<playMusic>();
GameObject song = new GameObject("Song");
song.transform.parent = musicButton.transform;
song.AddComponent<AudioSource>().Play();
music.baseObject = new GameObject("MusicIcon");
music.baseObject.AddComponent<MeshRenderer>();
music.Playtexture = new Texture2D { name = "play icon" };
music.Pausetexture = new Texture2D { name = "pause icon" };
musicButton.SendMessage("Start");
Console.WriteLine($"playMusic: after Start, audio playing: {song.GetComponent<AudioSource>().isPlaying}");
for (int tap = 1; tap <= 4; tap++) {
    musicButton.SendMessage("OnMouseDown");
    Console.WriteLine($"playMusic: tap {tap}, audio playing: {song.GetComponent<AudioSource>().isPlaying}, {music.baseObject.GetComponent<Renderer>().material.mainTexture.name} shown");
}

// SlideShowObject: slide 0 at Start, then the next one every changeTime seconds, wrapping to 0.
GameObject screen = new GameObject("Screen");
Material shown = screen.AddComponent<MeshRenderer>().material;
SlideShowObject slideShow = screen.AddComponent<SlideShowObject>();
slideShow.slides = new[] { new Texture2D { name = "slide 0" }, new Texture2D { name = "slide 1" }, new Texture2D { name = "slide 2" } };
screen.SendMessage("Start");
Console.WriteLine($"SlideShowObject: at 0 s, {shown.mainTexture.name}");
Time.deltaTime = 0.5f;
for (int frame = 1; frame <= 20; frame++) {
    Texture before = shown.mainTexture;
    screen.SendMessage("Update");
    if (shown.mainTexture != before)
        Console.WriteLine($"SlideShowObject: at {frame * Time.deltaTime} s, {shown.mainTexture.name}");
}

// touchscreen: the input field's click event opens the keyboard.
new GameObject("InputField").AddComponent<touchscreen>().oninputfieldclicked();
TouchScreenKeyboard keyboard = TouchScreenKeyboard.opened;
Console.WriteLine($"touchscreen: keyboard opened with text \"{keyboard.text}\", {keyboard.type}, autocorrection {keyboard.autocorrection}, multiline {keyboard.multiline}, secure {keyboard.secure}, alert {keyboard.alert}");

// webObjectSelector and vccard: a tap opens the object's webURL.
GameObject link = new GameObject("Link");
link.AddComponent<webObjectSelector>().webURL = "https://example.com/";
link.SendMessage("Start");
link.SendMessage("OnMouseDown");
Console.WriteLine($"webObjectSelector: tap opened {Application.openedURL}");
GameObject card = new GameObject("Card");
card.AddComponent<vccard>().webURL = "https://example.com/card";
card.SendMessage("Start");
card.SendMessage("OnMouseDown");
Console.WriteLine($"vccard: tap opened {Application.openedURL}");
