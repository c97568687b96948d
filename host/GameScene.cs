// The scene Unity would load (its objects and inspector data), the frame step, the text screen and the typed taps.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class GameScene
{
    /// <summary>
    /// One frame is 1/30 s, so "wait 2" rounds 2 / (1/30) to 60 Step calls.
    /// </summary>
    public const float Frame = 1 / 30f;
    public const string Help = @"Commands, one a line:
  Type.Method args        call a public method of the scene's component of that type, e.g.
                          InputService.OnOfflineMatchClickedActionInvoke, UiManager.ExitApp,
                          PlayerNameView.OnNameInputFieldFinish Kian, InputService.OnSoundButtonClickedActionInvoke false
                          (an argument naming a scene object passes that object, e.g.
                          InputService.OnSendEmojiButtonClickedInvoke Emoji 0)
  Type#id.Method args     the same on the component whose id or object name matches: Avatar#3.BuyMe, CardBack#2.SelectMe
  card 5 Clubs            tap a card (number 1-13: 1 ace, 11 jack, 12 queen, 13 king; Clubs Diamonds Hearts Spades)
  key Escape              press a key for one frame
  tapsell error           the Tapsell stand-in answers the next ad requests with: fill (the default), nofill or error
  bluetooth mid:5,0       the Bluetooth plug-in reports the partner: client (joined this host), server (this side joined),
                          lost, or a message it sent
  wait 2                  let 2 seconds of frames run
  screen                  print the whole screen
  help                    this text";

    /// <summary>
    /// Help text, errors and screen printouts all go here, so a caller can redirect them away from
    /// the console.
    /// </summary>
    public TextWriter Out = Console.Out;
    // The transforms a card can stand on: the deck, the hands, the table slots and the won piles.
    public readonly List<Transform> Slots = new List<Transform>();
    /// <summary>
    /// Objects that print as "panel X" while visible even though they have no CanvasGroup:
    /// GameObjects held in components' public fields, plus the two emoji bubbles.
    /// </summary>
    readonly HashSet<GameObject> panels = new HashSet<GameObject>();
    /// <summary>
    /// The screen as last printed; Step and Print compare each new Screen() against it, and only
    /// Print replaces it.
    /// </summary>
    Dictionary<string, string> shown = new Dictionary<string, string>();
    /// <summary>
    /// due counts down the frames after a typed line during which text changes alone trigger a
    /// printout; it starts at 10 so the first frames after Build print their texts too. waited
    /// counts consecutive frames in which some card was off its slot.
    /// </summary>
    int due = 10, waited;
    /// <summary>
    /// Set by Screen when any active card lies more than 0.01 units (1e-4 squared) from its nearest
    /// slot.
    /// </summary>
    bool moving;
    /// <summary>
    /// Seconds summed from Step's dt, shown in each printout's header.
    /// </summary>
    float clock;

    // A fresh start of the app: a new scene and new contexts, with PlayerPrefs kept at prefsPath.
    public static GameScene Build(string prefsPath)
    {
        // Static state is reset or replaced before any object is made, so the components created
        // below attach to the new contexts and loop, not to those of an earlier Build.
        PlayerLoop.Reset();
        Contexts.sharedInstance = new Contexts();
        PlayerPrefs.Path = prefsPath;
        GooglePlayGames.PlayGamesPlatform.Reset();
        // The title data the game's operator keeps on the back end: this version is the newest, banners from Tapsell.
        PlayFab.PlayFabClientAPI.TitleData = new Dictionary<string, string> { { "ForceUpdate", Application.version + " false" }, { "BannerPriority", "Tapsell" } };
        var s = new GameScene();
        var roots = new List<GameObject>();
        // Roots start inactive and are collected here, so all the wiring below is done before any
        // of them is switched on at the end of Build.
        GameObject Root(string name) { var g = new GameObject(name); g.SetActive(false); roots.Add(g); return g; }

        var cam = Root("Main Camera");
        cam.tag = "MainCamera";
        cam.AddComponent<Camera>();
        Add<CameraResizingMonoScript>(cam);

        var gm = Root("GameManager");
        Add<GameManager>(gm).isBuildForGoogle = true;
        // All services sit on the one GameManager object and are added in this array's order; Add
        // names their blank field objects as it goes.
        foreach (var t in new[] { typeof(UnityGameConfigServiceSystem), typeof(UnityViewService), typeof(InputService), typeof(GoogleAuthenticateService),
            typeof(GoogleMatchMakingService), typeof(SaveLoadService), typeof(MasterAudioSoundService), typeof(UnityLifeCycleService), typeof(AdHandlerService),
            typeof(EasyMobileNotificationService), typeof(PlayWithFriendService), typeof(ChatService), typeof(AvatarService), typeof(UnityAllAnalycticService),
            typeof(UnityFabricAnalyticService), typeof(UnityFirebaseAnalyticService), typeof(CardBackService), typeof(BluetoothService), typeof(ProfileService) })
            Add(gm, t);
        var config = gm.GetComponent<UnityGameConfigServiceSystem>();
        var view = gm.GetComponent<UnityViewService>();

        // Sprite lists are indexed by card number - 1; each sprite is named after its card.
        foreach (CardType suit in Enum.GetValues(typeof(CardType)))
            for (int n = 1; n <= 13; n++)
                ((List<Sprite>)typeof(UnityGameConfigServiceSystem).GetField("_" + suit + "Sprites").GetValue(config)).Add(new Sprite { name = n + " " + suit });
        config._botNameList.AddRange(new[] { "Sara", "Reza", "Nima", "Mina" });
        config._turnTime = 20;
        config._botPlayDelay = 1;
        config._timeBeforeMatchVSBOt = 3;
        // The daily reminder: a new card back can be unlocked each day.
        var notification = gm.GetComponent<EasyMobileNotificationService>();
        notification.dailyNotificationTitleString = "New card back";
        notification.dailyNotificationBodyString = "A new card back can be unlocked today.";
        s.Slot(config._CardInitializeTransform, "Deck", -8, 0);
        var hands = new[] { config._PlayerOneHandCard1Transform, config._PlayerOneHandCard2Transform, config._PlayerOneHandCard3Transform, config._PlayerOneHandCard4Transform,
            config._PlayerTwoHandCard1Transform, config._PlayerTwoHandCard2Transform, config._PlayerTwoHandCard3Transform, config._PlayerTwoHandCard4Transform };
        // Player 1's hand is on row y = -4 and player 2's on y = 4, at x = -3, -1, 1, 3. For
        // example, i = 5 gives "P2 hand 2" at (-1, 4).
        for (int i = 0; i < 8; i++) s.Slot(hands[i], "P" + (i / 4 + 1) + " hand " + (i % 4 + 1), -3 + 2 * (i % 4), i < 4 ? -4 : 4);
        s.Slot(config._Player1WonTransform, "P1 pile", 8, -4);
        s.Slot(config._Player2WonTransform, "P2 pile", 8, 4);
        s.Slot(config._MidHandTransform, "Mid hand", -8, -2.5f);
        s.Slot(config._SelectedCardTransform, "Selected", -8, 2.5f);

        // The card prefab: kept under an inactive holder, as a prefab is no live scene object; clones start at the deck.
        var prefabs = new GameObject("Prefabs");
        prefabs.SetActive(false);
        var card = Add<CardView>(Child(prefabs, "Card"));
        // With the back's object off, the prefab and its clones show their face until something
        // activates that object; Screen reads its activeSelf to print "back (...)".
        card.hiddenSpriteRenderer.gameObject.SetActive(false);
        // A new clone therefore stands nearest the Deck slot, which is where Screen counts it
        // until it moves.
        card.transform.position = config._CardInitializeTransform.position;
        view._CardViewPrefab = card;

        // A named sprite lets Screen print the rate coin's image as a text line.
        view.RateCoinGameObject.AddComponent<Image>().sprite = new Sprite { name = "Rate coin" };
        var menu = view.MenuGameObject.gameObject;
        var game = view.GameGameObject.gameObject;
        // These names are what the panel lines print, such as "panel Menu".
        menu.name = "Menu";
        game.name = "InGame";
        var ui = Add<UiManager>(Root("UiManager"));
        ui.menu = menu;
        ui.inGame = game;
        Add<MyCustomPanel>(ui.TutorialCanvasGroup.gameObject);
        Add<Rotate>(Child(ui.LoadingCanvasGroup.gameObject, "Spinner"));
        // The object names "Emoji 0" and "Emoji 1" are what Arg looks up, so a typed argument
        // "Emoji 0" passes this face emoji.
        Add<Emoji>(Child(ui.chatPanel, "Emoji 0")).isFaceEmoji = true;
        Add<Emoji>(Child(ui.chatPanel, "Emoji 1")).isTextEmoji = true;
        // One pack of each kind; an emoji's sprite is named after its kind, pack and index.
        var chat = gm.GetComponent<ChatService>();
        // Pack 0, index 2 is named "Face emoji 0-2", which Screen prints when a bubble shows that
        // sprite.
        chat._faceEmojiPackList.Add(new FaceEmojiPack { emojiList = Enumerable.Range(0, 3).Select(i => new Sprite { name = "Face emoji 0-" + i }).ToList() });
        chat._textEmojiPackList.Add(new TextEmojiPack { emojiList = Enumerable.Range(0, 3).Select(i => new Sprite { name = "Text emoji 0-" + i }).ToList() });
        foreach (var t in new[] { typeof(ResetGameContextView), typeof(LeftGameView) })
            Add(Child(ui.gameObject, t.Name), t);

        var mc = Add<MenuClass>(menu);
        mc.authenticateButtonsList.AddRange(new[] { mc.AuthenticateFaildGameObject, mc.AuthenticateToGoogleTextGameObject, mc.AuthenticatePleaseWaitTextGameObject, mc.AuthenticateSuccessfulGameObject });
        mc.matchFindButtonsList.AddRange(new[] { mc.SearchingMatchGameObject, mc.FindMatchTextGameObject, mc.FindMatchPlsWaitGameObject });
        var button = Child(menu, "OfflineButton");
        button.AddComponent<Button>();
        Add<MyCustomButton>(button);
        foreach (var t in new[] { typeof(CurrentAvatarView), typeof(PlayerNameView), typeof(AbandonView), typeof(MyPlayWithFriendNumberView), typeof(OwnedAvatarView),
            typeof(AvatarPanelView), typeof(RateAvatar), typeof(MyInstagramView), typeof(MyTelegramView), typeof(MyPublicProfileView), typeof(MyStateView),
            typeof(PleaseCancelMatchMakingView), typeof(YouGotAbandonedView), typeof(DownloadGPGPView), typeof(BuyAvatarRequestView), typeof(NoInternetView),
            typeof(ConnectToGooglePleaseView), typeof(OwnedCardBackView), typeof(CardBackRewardedView), typeof(CardBackNotificationView), typeof(AdAlreadyBeinDownloadedView) })
            Add(Child(menu, t.Name), t);
        foreach (var t in new[] { typeof(NameView), typeof(TimerView), typeof(DeckView), typeof(MatchFinishView), typeof(OppenetAvatarView), typeof(OpponentNameView),
            typeof(OpponentWinsView), typeof(OpponentPublicProfileView), typeof(OpponentStateView), typeof(OpponentTurnTimerView), typeof(BluetoothPartnerDisconnectedView),
            typeof(OpponentInstagramView), typeof(OpponentTelegramView), typeof(CardBackView), typeof(EmojiChatView) })
            Add(Child(game, t.Name), t);
        // The emoji bubbles start hidden and show as panels, so an emoji that arrives later is printed.
        foreach (var i in new[] { Find<EmojiChatView>().myEmojiImage, Find<EmojiChatView>().opponentEmojiImage }) { i.gameObject.SetActive(false); s.panels.Add(i.gameObject); }
        var winer = Add<WinerView>(Child(game, "WinerView"));
        ui.possibleOnUis.AddRange(new[] { ui.chatPanel, winer.winPanel });
        var mid = Add<MidView>(Child(game, "MidView"));
        // Twelve table slots in two rows of six: i = 0 to 5 sit at y = 1 and i = 6 to 11 at y =
        // -1, with x from -5 to 5. For example, i = 7 gives "Table 8" at (-3, -1). A null
        // CardViews entry per slot keeps both lists at 12 entries with matching indexes.
        for (int i = 0; i < 12; i++)
        {
            // The child is created without a name; Slot renames it right away.
            var t = Child(mid.gameObject, "").transform;
            s.Slot(t, "Table " + (i + 1), -5 + 2 * (i % 6), i < 6 ? 1 : -1);
            mid.CardTransforms.Add(t);
            mid.CardViews.Add(null);
        }
        // Both dropdowns get every StatesEnum name as an option, so Screen prints the chosen
        // state's name through options[value].
        foreach (var d in new[] { Find<MyStateView>().dropDown, Find<OpponentStateView>().Dropdown })
            d.options.AddRange(Enum.GetNames(typeof(StatesEnum)).Select(n => new TMP_Dropdown.OptionData(n)));
        // The opponent's state shows in its text; its dropdown only lends the labels.
        Find<OpponentStateView>().Dropdown.gameObject.SetActive(false);

        var avatars = gm.GetComponent<AvatarService>();
        // Avatars 0 to 100, which is 101 in all. Avatars 0 to 3 need 0, avatar i from 4 to 99
        // needs i - 3 (so avatar 10 needs 7), and avatar 100 needs 9999. The id field and the name
        // "Avatar i" both let "Avatar#3" find avatar 3.
        for (int i = 0; i <= 100; i++)
        {
            var a = Add<Avatar>(Child(avatars._AvatarsPanelCanvasGroup.gameObject, "Avatar " + i));
            a.id = i;
            a.unlockRequirement = i < 4 ? 0 : i < 100 ? i - 3 : 9999;
            a.sprite = new Sprite { name = "Avatar " + i };
            avatars._AvatarList.Add(a);
        }
        var backs = gm.GetComponent<CardBackService>();
        // CardBack has no id field, so "CardBack#2" is found through the object name "CardBack 2".
        for (int i = 0; i < 4; i++)
        {
            var b = Add<CardBack>(Child(ui.CardBackCanvasGroup.gameObject, "CardBack " + i));
            b.cardbackIndex = i;
            b.cardbackSprite = new Sprite { name = "CardBack " + i };
            backs._cardBackList.Add(b);
        }
        var bt = gm.GetComponent<BluetoothService>();
        // Once under the Bluetooth canvas group, these panels are hidden by Visible whenever that
        // group's alpha is 0.
        bt.defaultPanel.transform.SetParent(ui.BluetoothCanvasGroup.transform);
        bt.devicesPanel.transform.SetParent(ui.BluetoothCanvasGroup.transform);

        var playFab = Add<MyPlayFab>(Root("MyPlayFab"));
        // MyPlayFab's own loading group is discarded and the UI's shared one is used, so a single
        // loading panel shows on the screen.
        Object.Destroy(playFab.loadingCanvasGroup.gameObject);
        playFab.loadingCanvasGroup = ui.LoadingCanvasGroup;
        Add<MyAdmobInterstitial>(Root("MyAdmobInterstitial"));
        var tapsellRoot = Root("MyHamNavaTapsell");
        var adCanvas = Child(tapsellRoot, "MyHamNavaTapsell.canvas");
        adCanvas.AddComponent<CanvasGroup>();
        var tapsell = Add<MyHamNavaTapsell>(tapsellRoot);
        tapsell.timerSlider = 5;
        // Moved under the ad canvas, whose CanvasGroup then governs whether Screen sees the image,
        // slider and close button.
        foreach (var c in new Component[] { tapsell.adImage, tapsell.timeSkipSlider, tapsell.closeBtn.transform }) c.transform.SetParent(adCanvas.transform);
        var forceUpdate = Add<ForceUpdateFireBase>(Root("ForceUpdateFireBase"));
        var reporter = Root("Reporter");
        Add<Reporter>(reporter);
        Add<ReporterGUI>(reporter);
        Add<TestFiller>(Root("TestFiller"));

        // Panels the scripts open start closed; those opened and closed by alpha alone stay active.
        var open = new HashSet<GameObject> { menu, game, ui.LoadingCanvasGroup.gameObject, view.chatButton, view.RateCoinGameObject, bt.defaultPanel };
        var byAlpha = new HashSet<GameObject> { playFab.updateCanvasGroup.gameObject, forceUpdate.canvasGroup.gameObject };
        // This visits the value of every public instance field of every MonoBehaviour on every
        // object. ToList collects them all before any SetActive call. A CanvasGroup is reduced to
        // its GameObject. Objects in open are left as they are; the rest get alpha 0 if they are a
        // group, and are deactivated unless they are listed in byAlpha. An object referenced by
        // several fields gets the same result each time.
        foreach (var v in PlayerLoop.AllObjects.SelectMany(g => g.GetComponents<MonoBehaviour>()).SelectMany(m => m.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => f.GetValue(m))).ToList())
        {
            var g = v is CanvasGroup cg ? cg.gameObject : v as GameObject;
            if (g == null) continue;
            // Only GameObject-typed fields are added here; objects with a CanvasGroup print as
            // panels through Screen's own CanvasGroup check.
            if (v is GameObject) s.panels.Add(g);
            if (open.Contains(g)) continue;
            if (v is CanvasGroup c) c.alpha = 0;
            g.SetActive(byAlpha.Contains(g));
        }
        // The Prefabs holder is not among the roots, so it and the card prefab stay inactive.
        foreach (var r in roots) r.SetActive(true);
        return s;
    }

    /// <summary>
    /// Renames and places a slot transform and registers it. Its position in Slots also sets the
    /// order of printed lines.
    /// </summary>
    void Slot(Transform t, string name, float x, float y)
    {
        t.name = name;
        t.position = new Vector3(x, y, 0);
        Slots.Add(t);
    }

    /// <summary>
    /// Children are not added to the roots; whether they are active follows their parent.
    /// </summary>
    static GameObject Child(GameObject parent, string name)
    {
        var g = new GameObject(name);
        g.transform.SetParent(parent.transform);
        return g;
    }

    // Adds the component; its blank inspector objects are named "Object.field" so the screen can name them.
    static T Add<T>(GameObject g) where T : Component => (T)Add(g, typeof(T));
    static Component Add(GameObject g, Type type)
    {
        var c = g.AddComponent(type);
        foreach (var f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // An object is renamed only if it is named exactly like the field and is a direct
            // child of g. For example, a field "panel" on object "X" gives "X.panel". Other
            // objects keep their names.
            var p = f.GetValue(c) is Component x ? x.gameObject : f.GetValue(c) as GameObject;
            if (p != null && p.name == f.Name && p.transform.parent == g.transform) p.name = g.name + "." + f.Name;
        }
        return c;
    }

    // The first live component of type T (active or not) that matches.
    public static T Find<T>(Func<T, bool> match = null) where T : Component =>
        PlayerLoop.AllObjects.SelectMany(g => g.GetComponents<T>()).FirstOrDefault(c => match == null || match(c));

    // A component by its type's name and, optionally, its id field or object name ("Avatar", "3" finds "Avatar 3").
    public static Component Find(string type, string id = null) =>
        Find<Component>(c => c.GetType().Name == type && (id == null || c.name == id || c.name == type + " " + id || c.GetType().GetField("id")?.GetValue(c)?.ToString() == id))
        ?? throw new ArgumentException("no " + type + (id == null ? "" : "#" + id) + " in the scene");

    // One frame; then the screen's changes are printed once the cards stand still: any change shortly after
    // a typed line, otherwise changes of cards and panels.
    public void Step(float dt = Frame)
    {
        // Screen must run before waited is updated, because it sets moving for this frame.
        PlayerLoop.Step(dt);
        clock += dt;
        var now = Screen();
        waited = moving ? waited + 1 : 0;
        if (due > 0) due--;
        // While due is above 0, any new or changed key counts. After that only card and panel keys
        // do. A key that vanished counts only if it is not a text line.
        bool changed = now.Any(kv => (due > 0 || !kv.Key.StartsWith("text ")) && (!shown.TryGetValue(kv.Key, out var v) || v != kv.Value))
            || shown.Keys.Any(k => !k.StartsWith("text ") && !now.ContainsKey(k));
        // Printing waits while cards move, unless they have moved for more than 30 frames (1 s).
        // Because shown is updated only on a printout, text changes made after the due window pile
        // up and appear with the next card or panel change.
        if (changed && (waited == 0 || waited > 30)) Print(now, false);
    }

    // What the screen shows: cards by slot ("P2 hand 1" = "5 Clubs", "back (CardBack 0)" when face down), open panels
    // ("panel X"), and visible texts and images ("text X").
    public Dictionary<string, string> Screen()
    {
        // Keyed by slot name, so slot names must be unique or ToDictionary throws; all names built
        // in Build are distinct.
        var cards = Slots.ToDictionary(t => t.name, t => new List<string>());
        var rest = new Dictionary<string, string>();
        moving = false;
        foreach (var g in PlayerLoop.AllObjects)
        {
            // Inactive objects are skipped, which also leaves out the card prefab under its
            // inactive holder.
            if (!g.activeInHierarchy) continue;
            if (g.GetComponent<CardView>() is CardView card)
            {
                // Squared distances pick the nearest slot, so a card in flight is listed under
                // whichever slot it is closest to.
                var slot = Slots.OrderBy(t => Dist(t.position, g.transform.position)).First();
                moving |= Dist(slot.position, g.transform.position) > 1e-4f;
                var r = card.cardSpriteRenderer;
                // A face-up card whose renderer colour is not pure white gets " (marked)"; for
                // example, a colour of (1, 1, 0.5) prints "5 Clubs (marked)".
                cards[slot.name].Add(card.hiddenSpriteRenderer.gameObject.activeSelf ? "back (" + card.hiddenSpriteRenderer.sprite?.name + ")" : r.sprite.name + (r.color.r == 1 && r.color.g == 1 && r.color.b == 1 ? "" : " (marked)"));
                continue;
            }
            // Cards are handled before this check, so a card under a hidden group is still listed.
            if (!Visible(g)) continue;
            if (panels.Contains(g) || g.GetComponent<CanvasGroup>() != null) rest["panel " + g.name] = "open";
            // These checks all write the same "text" key, so a later one wins. An object with both
            // a text and an image prints the image's sprite name.
            if (g.GetComponent<TextMeshProUGUI>() is TextMeshProUGUI x && x.text != "") rest["text " + g.name] = x.text;
            if (g.GetComponent<Image>() is Image i && i.sprite != null) rest["text " + g.name] = i.sprite.name;
            if (g.GetComponent<TMP_InputField>() is TMP_InputField f && f.text != "") rest["text " + g.name] = f.text;
            // The bound on value keeps a dropdown with no options from printing anything.
            if (g.GetComponent<TMP_Dropdown>() is TMP_Dropdown d && d.value < d.options.Count) rest["text " + g.name] = d.options[d.value].text;
            if (g.GetComponent<Toggle>() is Toggle o) rest["text " + g.name] = o.isOn ? "on" : "off";
        }
        var now = new Dictionary<string, string>();
        foreach (var kv in cards)
            if (kv.Value.Count > 0) now[kv.Key] = kv.Value.Count == 1 ? kv.Value[0] : kv.Value.Count + " cards";
        foreach (var kv in rest) now[kv.Key] = kv.Value;
        return now;
    }

    /// <summary>
    /// Squared distance without a square root; it is used only for comparisons and the 1e-4
    /// threshold.
    /// </summary>
    static float Dist(Vector3 a, Vector3 b) { var d = a - b; return d.x * d.x + d.y * d.y + d.z * d.z; }

    static bool Visible(GameObject g)
    {
        // Walks from the object up through every ancestor; any group with alpha of 0.001 or less
        // hides it.
        for (var t = g.transform; t != null; t = t.parent)
            if (t.GetComponent<CanvasGroup>() is CanvasGroup c && c.alpha <= 1e-3f) return false;
        return true;
    }

    void Print(Dictionary<string, string> now, bool all)
    {
        // Lines are the new or changed keys (or every key when all is set), plus card and panel
        // keys that vanished. They are sorted by slot order, and keys that are not slots come
        // after all slots. OrderBy is stable, so those keep the dictionary's order.
        var lines = now.Keys.Where(k => all || !shown.TryGetValue(k, out var v) || v != now[k])
            .Concat(all ? new string[0] : shown.Keys.Where(k => !k.StartsWith("text ") && !now.ContainsKey(k)))
            .OrderBy(k => Slots.FindIndex(t => t.name == k) is int i && i >= 0 ? i : Slots.Count)
            .Select(k => Line(k, now.TryGetValue(k, out var v) ? v : null)).ToList();
        // The baseline is replaced even when nothing prints, so the "screen" command also resets
        // what later changes are compared against.
        shown = now;
        if (lines.Count == 0) return;
        // Invariant "0.0" format: for example, 2.4666 s prints "2.5 s".
        Out.WriteLine("--- screen at " + clock.ToString("0.0", CultureInfo.InvariantCulture) + " s");
        foreach (var l in lines) Out.WriteLine("  " + l);
    }

    static string Line(string key, string value) =>
        (key.StartsWith("text ") ? key.Substring(5) : key) + ": " + (value ?? (key.StartsWith("panel ") ? "closed" : "-"));

    // Runs one typed line (see Help); "wait" steps the frames at once.
    public void Run(string line)
    {
        // Splits at the first space only, so everything after the command word stays together in
        // rest.
        var w = line.Trim().Split(' ', 2);
        var rest = w.Length > 1 ? w[1].Trim() : "";
        try
        {
            switch (w[0])
            {
                // Blank, help, screen and wait return before due is reset, so they open no text
                // window.
                case "": return;
                case "help": Out.WriteLine(Help); return;
                case "screen": Print(Screen(), true); return;
                case "wait":
                    // For example, "wait 2" runs Round(60) = 60 Steps, each printing as usual. A
                    // bad number throws a FormatException, which prints "? ...".
                    for (int n = (int)Math.Round(float.Parse(rest, CultureInfo.InvariantCulture) / Frame); n > 0; n--) Step();
                    return;
                case "key": PlayerLoop.PressKey(Enum.Parse<KeyCode>(rest, true)); break;
                case "tapsell": TapsellSDK.Tapsell.Answer = rest; break;
                case "bluetooth":
                    (rest == "client" ? BluetoothPlugin.OnClientConnected : rest == "server" ? BluetoothPlugin.OnConnectedToServer
                        : rest == "lost" ? BluetoothPlugin.OnDisconnected : () => BluetoothPlugin.OnMessageReceived(rest))();
                    break;
                case "card":
                    var p = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    // Only active cards match. A missing suit word makes p[1] throw, and the catch
                    // below prints "? ...".
                    var card = Find<CardView>(c => c.gameObject.activeInHierarchy && c.cardNumber == int.Parse(p[0]) && c.cardType == Enum.Parse<CardType>(p[1], true))
                        ?? throw new ArgumentException("no card " + rest + " on the screen");
                    // Call also searches non-public methods, so OnMouseDown is reached whatever
                    // its access.
                    Call(card, "OnMouseDown", "");
                    break;
                default:
                    // The last dot splits type from method: "Avatar#3.BuyMe" gives "Avatar#3" and
                    // "BuyMe", and '#' then splits off the id "3".
                    int dot = w[0].LastIndexOf('.');
                    if (dot < 0) throw new ArgumentException("unknown command; type help");
                    var h = w[0].Substring(0, dot).Split('#', 2);
                    Call(Find(h[0], h.Length > 1 ? h[1] : null), w[0].Substring(dot + 1), rest);
                    break;
            }
        }
        catch (TargetInvocationException e)
        {
            // The game method itself threw; the command did run, so its exception is recorded and
            // logged and due is still reset below.
            PlayerLoop.Exceptions.Add(e.InnerException);
            Debug.LogError(e.InnerException.ToString());
        }
        catch (Exception e)
        {
            // Parse and lookup errors, and exceptions thrown directly by key, tapsell or
            // bluetooth, end here without resetting due.
            Out.WriteLine("? " + e.Message);
            return;
        }
        // Ten frames (1/3 s) during which text changes alone are printed.
        due = 10;
    }

    // A method with as many parameters as words given (one parameter takes the whole rest), arguments converted to its types.
    static void Call(Component target, string name, string args)
    {
        var a = args == "" ? new string[0] : args.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var ms = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Where(m => m.Name == name).ToList();
        // First choice is a method with exactly as many parameters as words. Failing that, a
        // one-parameter method is used when several words are given. Among equal counts the first
        // in GetMethods order wins, and that order is not specified by .NET.
        var mi = ms.FirstOrDefault(m => m.GetParameters().Length == a.Length) ?? ms.FirstOrDefault(m => m.GetParameters().Length == 1 && a.Length > 1)
            ?? throw new ArgumentException(target.GetType().Name + " has no " + name + " taking " + a.Length + " argument(s)");
        var ps = mi.GetParameters();
        // The single parameter gets the whole trimmed argument string, so
        // "PlayerNameView.OnNameInputFieldFinish a b" passes "a b".
        if (ps.Length == 1 && a.Length > 1) a = new[] { args };
        mi.Invoke(target, ps.Select((p, i) => Arg(a[i], p.ParameterType)).ToArray());
    }

    static object Arg(string s, Type t)
    {
        // Enum names are matched without regard to case.
        if (t.IsEnum) return Enum.Parse(t, s, true);
        // Other non-Unity types convert with invariant culture, so "false" becomes a bool and "0"
        // an int.
        if (!typeof(Object).IsAssignableFrom(t)) return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
        // The first object with that exact name wins. A component parameter receives GetComponent
        // of that type, which is null if the object lacks one.
        var g = PlayerLoop.AllObjects.FirstOrDefault(o => o.name == s) ?? throw new ArgumentException("no object named " + s);
        return t == typeof(GameObject) ? g : g.GetComponent(t);
    }
}
