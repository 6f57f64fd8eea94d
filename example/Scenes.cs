// The host's part of loading the scenes and prefabs: placeholders holding exactly the objects that
// src/ finds by name, taps, or reads a component of, with the inspector values its scripts need.
// No art; positions only where a script compares them.
using System;
using System.Linq;
using NendUnityPlugin.AD;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>Item numbers 1 to 15: the names of their icons and of their popups NAME_prefab.</summary>
    static readonly string[] items = { null, "ito", "harigane", "rousoku", "ito_harigane", "rouyaKey", "match",
        "circleMark", "sankakuMark", "sikakuMark", "sunMark", "isi", "nannkinjyouKey", "bearl", "dia_key", "hose" };

    /// <summary>Text popups NAME_textGUI; each child Text is NAME_Text but the drain's.</summary>
    static readonly string[] texts = { "room1door", "dialKey", "suidou", "room4door", "koisi", "dengen",
        "deguchiDoor", "hasigo_notdengen", "hasigo_Seikai", "hasigo_kake_hari" };

    /// <summary>The stone each pedestal slot wants, as placed stones are named.</summary>
    static readonly string[] stones = { "sankaku_mark(Clone)", "maru_mark(Clone)", "sun_mark(Clone)", "sikaku_mark(Clone)" };
    static readonly float[] slotZ = { 2.255f, 2.324f, 2.395f, 2.467f };

    /// <summary>Everything camera_kanri tells apart by name when tapped.</summary>
    const string tappable = "DialBox_col bet_bottom_room1 bet_bottom_room2 bet_bottom_room3 bet_bottom_room4 bottom_switch " +
        "centerfloor1_2 centerfloor2_3 deguchi_door_col dengen_back_col denki_circle1 denki_col denki_floor desk_room1 " +
        "desk_room2 desk_room3 desk_room4 dia_Key door_room1_col door_room2_col door_room3_col door_room4_col hadigo_floor2 " +
        "hasigo_button_back hasigo_floor hose_kake_hari isi ito_item key_ana kuchi_room1 maru_mark match moyou_dai_col " +
        "nankinjyou_hako out_switch rousoku_1 rousoku_set_room2 sankaku_mark sikaku_mark suidou_room1_col suidou_room2_col " +
        "suidou_room3_col suidou_room4_col top_switch wall_switch_trigger window_room1 window_room2 window_room3 window_room4";

    public static void Register()
    {
        Host.AddScene("title", Title);
        Host.AddScene("opening", Opening);
        Host.AddScene("scene1", Scene1);
        Host.AddScene("ending", Ending);
        Host.AddScene("tweetScene", TweetScene);
        Prefabs();
    }

    static GameObject Create(string name, GameObject parent = null)
    {
        var o = new GameObject(name);
        if (parent) o.transform.SetParent(parent.transform);
        return o;
    }

    static T Add<T>(this GameObject o, Action<T> set = null) where T : Component, new()
    {
        T c = o.AddComponent<T>();
        set?.Invoke(c);
        return c;
    }

    static GameObject Label(string name, GameObject parent = null)
    {
        GameObject o = Create(name, parent);
        o.Add<Text>();
        return o;
    }

    static GameObject Press(string name, GameObject parent, UnityAction onClick)
    {
        GameObject o = Create(name, parent);
        o.Add<Button>().onClick.AddListener(onClick);
        return o;
    }

    static GameObject Solid(string name)
    {
        GameObject o = Create(name);
        o.Add<Collider>();
        return o;
    }

    static void Banner() => Create("nend_banner_Top").Add<NendAdBanner>();

    static void Title()
    {
        GameObject canvas = Create("Canvas");
        canvas.Add<AudioSource>();
        var kanri = canvas.Add<title_button_kanri>();
        canvas.Add<Global>();
        Banner();
        GameObject start = Press("startButton", canvas, kanri.startbutton);
        start.Add<AudioSource>();
        Label("startText", start);
        GameObject load = Press("loadButton", canvas, kanri.loadbutton);
        load.Add<Image>();
        Label("loadText", load);
        Label("langeuageText", Press("languageButton", canvas, kanri.languagebutton));
        Label("tweetText", Press("tweetButton", canvas, kanri.tweetButton));
        Label("hyoukaText", Press("hyoukaButton", canvas, kanri.hyoukabutton));
    }

    static void Opening()
    {
        Create("Canvas").Add<opText>();
        Banner();
        Label("opTextobj");
    }

    static void Scene1()
    {
        GameObject camera = Create("Main Camera");
        camera.Add<Camera>();
        var kanri = camera.Add<camera_kanri>();
        camera.Add<ScreenShot>();
        GameObject canvas = Create("Canvas");
        canvas.Add<AudioSource>();
        Banner();
        foreach (string se in "room1_openSE doorSwitchSE denki_breakSE dengenSwitchSE red_green_blue_SE dialKey_rotateSE dodai_isi_Set_SE hasigo_oritaSE".Split(' '))
            Create(se).Add<AudioSource>();

        Press("rightButton", canvas, kanri.rightButton);
        Press("leftButton", canvas, kanri.leftButton);
        Press("modoruButton", canvas, kanri.modoruButton);
        Sprite[] icons = items.Select(n => n == null ? null : new Sprite(n)).ToArray();
        foreach (int i in Enumerable.Range(1, 7))
        {
            GameObject slot = Create("item" + i, canvas);
            slot.Add<Image>();
            slot.Add<Button>().onClick.AddListener(slot.Add<item_Button>(b => b.itemNum = i).itemButton);
            GameObject icon = Create("item" + i + "_icon", slot);
            icon.Add<Image>();
            icon.Add<button_ItemImage>(b => { b.itemButtonNum = i; b.sprite1 = icons; });
        }
        GameObject hint = Create("hintButton", canvas);
        hint.Add<Button>().onClick.AddListener(hint.Add<item_Button>(b => b.itemNum = 0).hintButton);

        foreach (string name in tappable.Split(' ')) Solid(name);
        foreach (string name in "door_Spotlight,door_Point light,window_Spotlight,window_Point light,hasigo_floor2_Spotlight,hasigo_floor2_Point light,red_green_blue_hako,dialbox_top,hasigo,nankinjyou_top,nankinjyou_key,moyou_dai_futa".Split(','))
            Create(name);
        Create("switch_set").Add<top_out_switch_set>();
        Create("door_room1").Add<room1_doorOpen>();
        Create("door_room4").Add<room4_doorOpen>();
        GameObject screen = Create("hasigoButton_screen");
        screen.Add<Renderer>();
        screen.Add<hasigoButton_screen>(s => s.green = new Material { name = "green" });
        GameObject clue = Create("red_blue_green_red_mondai");
        clue.Add<Renderer>();
        clue.Add<red_blue_green_red_mondai>(m => m.fadetime = 3);
        GameObject panel = Create("item_panel");
        panel.Add<RectTransform>();
        panel.Add<rectTransform>(r => r.y = -250);

        foreach (int i in Enumerable.Range(1, 4))
            Solid("makura_room" + i).Add<makura_Pos>(m => m.makuraNum = i);
        foreach (int i in Enumerable.Range(0, 8))
            Solid("dengen_switch" + i).Add<dengen_switch>(s => s.swichNum = i);
        foreach (string color in new[] { "red", "green", "blue" })
            Solid("circle_button_" + color).Add<red_green_blue_switchButton>();
        foreach (int i in Enumerable.Range(0, 6))
            Solid("dial" + i).Add<DialKeyPass>(d => d.dialPos = i);
        foreach (int i in Enumerable.Range(0, 4))
        {
            GameObject slot = Create("mark_col" + i);
            slot.transform.position = new Vector3(-0.616f, -1.23f, slotZ[i]);
            slot.Add<Collider>(c => { c.isTrigger = true; c.radius = 0.03f; });
            slot.Add<mark_col>(m => m.markTriggerNum = i);
            slot.Add<mark_trigger>(m => { m.seikaiArrayNum = i; m.seikai_MarkName = stones[i]; });
        }
    }

    static void Ending()
    {
        Label("endTextobj");
        GameObject camera = Create("Main Camera");
        camera.Add<AudioSource>();
        camera.Add<endText>();
        Create("Canvas");
    }

    static void TweetScene()
    {
        GameObject canvas = Create("Canvas");
        var scene = canvas.Add<tweetScene>();
        Banner();
        Label("comentText", canvas);
        GameObject back = Create("Tweet_ending_backGUI", canvas);
        Label("tweetText", Press("tweetButton", back, scene.tweetButton));
        Label("hyoukaText", Press("hyoukaButton", back, scene.hyoukabutton));
        Label("modoruText", Press("noButton", back, scene.titlebutton));
    }

    static void Prefab(string name, Func<GameObject> build) => Host.AddPrefab("prefab/" + name, build);

    static void Prefab(string name, Action<GameObject> fill) => Prefab(name, () =>
    {
        GameObject o = Create(name);
        fill(o);
        return o;
    });

    /// <summary>A popup that goes by itself, holding the Text that text_language_change fills.</summary>
    static void Popup(string name, string text, bool blocksMoves = false) => Prefab(name, o =>
    {
        o.Add<destroy>(d => d.koudoufukaFalseSwitch = blocksMoves);
        Label(text, o).Add<text_language_change>();
    });

    static void Prefabs()
    {
        Prefab("feedIn_Black", o => { o.Add<Image>(); o.Add<feedInOut>(f => { f.fadetime = 3; f.fadeIn = true; }); });
        Prefab("Black_image", o => o.Add<Image>());
        Prefab("red_damage", o => o.Add<Image>());
        Prefab("hajimekara_saveDelete_GUI", o =>
        {
            var gui = o.Add<hajimekara_saveDelete_GUI>();
            Label("hajimekara_saveDelete_text", o);
            Label("yes_Text", Press("YesButton", o, gui.YesButton));
            Label("no_Text", Press("NoButton", o, gui.NoButton));
        });
        Prefab("hintGUI", o =>
        {
            var gui = o.Add<hintGUI>();
            Label("hint_moji", o);
            Label("hint_text", o);
            Press("closeButton", o, gui.closebutton);
        });
        Prefab("hasigo_number", o =>
        {
            o.Add<Text>();
            o.Add<AudioSource>();
            o.Add<hasigo_text>();
            Label("nokorikaisuu_number", o);
            foreach (int n in new[] { 1, 4, 10, 20 })
            {
                GameObject b = Create("hasigo_button" + n, o);
                b.Add<Button>().onClick.AddListener(b.Add<hasigo_button>(h => h.numberPlus = n).numberplus);
            }
        });
        foreach (string item in items.Skip(1)) Popup(item + "_prefab", item + "_Text");
        foreach (string text in texts) Popup(text + "_textGUI", (text == "suidou" ? "suidou_room1" : text) + "_Text", text == "dengen");

        foreach (string mark in new[] { "maru_mark", "sankaku_mark", "sikaku_mark", "sun_mark" })
            Prefab(mark, o => { o.Add<Collider>(); o.Add<mark_dodaiNum>(); });
        foreach (string solid in new[] { "harigane", "rousoku_2", "nankinjyou_key", "hose_kake" })
            Prefab(solid, o => o.Add<Collider>());
        Prefab("dia_Key", o => { o.Add<Collider>(); o.Add<AudioSource>(); });
        Prefab("fireParticle System", o => o.Add<AudioSource>());
        Prefab("prison_bgm", o => o.Add<AudioSource>(a => a.playOnAwake = true));
        Prefab("door_nockSE_Obj", o => o.Add<AudioSouseSE>(s => s.audioSE = o.Add<AudioSource>()));
        Prefab("error_ending_Text", o => { o.Add<Text>(); o.Add<errorText>(); });
        Prefab("Zombie_window", o => o.Add<zombie_window>());
        Prefab("Zombie_big", o => o.Add<Zombie_big_move>());
        Prefab("crawler_small_room3", o => { o.Add<Animator>(); o.Add<crawler_small_room3>(); });
        Prefab("crawler_small_center_floor1", o => { o.Add<Animator>(); o.Add<crawler_small_center_floor1>(); });
        Prefab("crawler_dengen", o => o.Add<crawler_dengen>());
        Prefab("schaufensterpuppen_head_ending", o => o.Add<schaufensterpuppen_head_ending>());
        Prefab("schaufensterpuppen_head", o => { });
    }
}
