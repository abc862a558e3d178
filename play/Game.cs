using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Play
{
    /// <summary>
    /// Turns the player's typed commands into clicks, keys and frames, and prints what the player
    /// would see and hear: the screens that show or hide, the room entered, each Text whose string
    /// changed and each clip that starts.
    /// </summary>
    public class Game
    {
        public readonly Scene scene;
        readonly TextWriter output;
        readonly Dictionary<Text, string> shown = new Dictionary<Text, string>();
        readonly List<string> heard = new List<string>();
        readonly List<(string name, Func<bool> visible)> screens;
        readonly Dictionary<string, bool> screenshown = new Dictionary<string, bool>();
        readonly Dictionary<string, (Func<bool> here, Action press)> buttons;
        GameObject room;

        public Game(TextWriter output)
        {
            this.output = output;
            scene = new Scene();
            var menu = scene.Get<MainMenu>();
            var rooms = scene.Get<RoomScript>();
            var click = scene.Get<ClickItemScript>();
            var counter = scene.Get<CounterScript>();
            var inventory = scene.Get<InventoryScript>();
            var dialog = scene.Get<ActiveDialogScript>();
            var chat = scene.Get<ChatBubbleScript>();
            // Gathered here and printed at the next report.
            AudioSource.Started += (source, clip) => heard.Add("sound " + source.name + ": " + clip.name);
            // Of all animation states, only "alertglow" is reported.
            Animator.Played += (animator, state) => { if (state == "alertglow") heard.Add("alert"); };

            screens = new List<(string, Func<bool>)>
            {
                ("splash", () => menu.splashscreen.activeSelf),
                ("main menu", () => menu.wholemm.activeSelf && menu.mainmenu.activeSelf),
                ("new game prompt", () => menu.wholemm.activeSelf && menu.newgameprompt.activeSelf),
                ("settings", () => menu.settingsmenu.activeSelf),
                ("credits", () => menu.wholemm.activeSelf && menu.credits.activeSelf),
                ("result", () => menu.resultscreen.activeSelf),
                ("interact menu", () => click.interactmenu.activeSelf),
                ("sleep question", () => counter.sleeppanel.activeSelf),
                ("answers", () => dialog.answerpanel.activeSelf),
                ("bag open", () => inventory.bagup),
                ("map", () => rooms.map.activeSelf),
                ("tips", () => chat.chatbubble.activeSelf && chat.chatanimator.state == "chatin"),
                ("troll", () => scene.Get<TrollScript>().troll.activeSelf),
                ("skogsrå", () => scene.Get<EndScript>().skogsrå.activeSelf),
            };
            // In the game proper: the play GUI is up and neither the menu nor the result screen
            // covers it.
            Func<bool> ingame = () => menu.gui1.activeSelf && !menu.wholemm.activeSelf && !menu.resultscreen.activeSelf;
            // Button names match in any case. Each entry holds a test of whether the button shows,
            // and the press.
            buttons = new Dictionary<string, (Func<bool>, Action)>(StringComparer.OrdinalIgnoreCase)
            {
                ["New"] = (() => Shown("main menu"), menu.New),
                ["Continue"] = (() => Shown("main menu") && scene.Get<SaveScript>().hasasave, menu.Continue),
                ["Settings"] = (() => true, menu.opensettings),
                ["Credits"] = (() => Shown("main menu"), menu.Credits),
                ["Quit"] = (() => Shown("main menu"), menu.Quit),
                ["Yes"] = (() => Shown("new game prompt"), menu.Yes),
                ["No"] = (() => Shown("new game prompt"), menu.No),
                ["Inspect"] = (() => Shown("interact menu"), () => { scene.Get<InspectScript>().inspect(); click.close(); }),
                ["Interact"] = (() => Shown("interact menu"), () => { scene.Get<UseScript>().use(); click.close(); }),
                ["Exit"] = (() => Shown("interact menu"), click.close),
                ["Bag"] = (() => ingame() && inventory.inventorypanel.activeSelf, inventory.clickinterfacebag),
                ["Map"] = (() => ingame() && inventory.mapbutton.activeSelf, rooms.openmap),
                ["Sleep Yes"] = (() => Shown("sleep question"), () => { scene.Get<Sleepscript>().newday(); counter.opensleeppanel(false); }),
                ["Sleep No"] = (() => Shown("sleep question"), () => counter.opensleeppanel(false)),
                ["Answer 1"] = (() => Shown("answers"), () => dialog.answer(1)),
                ["Answer 2"] = (() => Shown("answers"), () => dialog.answer(2)),
                ["Gnome"] = (ingame, chat.pushgnome),
                ["Tips"] = (ingame, chat.settingsbubble),
                ["Next tip"] = (() => Shown("tips"), () => chat.choosetext(true)),
                ["Previous tip"] = (() => Shown("tips"), () => chat.choosetext(false)),
                ["Close tips"] = (() => Shown("tips"), () => chat.stopthebubble(false)),
            };
        }

        /// <summary>
        /// Reads each screen as of the last report, not as it is live, so buttons follow what the
        /// player was last told. A screen never reported counts as hidden.
        /// </summary>
        bool Shown(string screen) => screenshown.TryGetValue(screen, out var visible) && visible;

        /// <summary>The splash, run to its end, then the main menu.</summary>
        public void Start()
        {
            scene.Frame();
            Report(false);
            var fade = scene.Get<CameraFade>();
            // The cap of 1000 frames ends the wait even if the splash or the fade never finishes.
            for (int i = 0; i < 1000 && (scene.Get<MainMenu>().splashscreen.activeSelf || fade.fading); i++)
                scene.Frame();
            Report(false);
            // Takes every text as it stands, so the first command's report prints only what that
            // command changed.
            foreach (var text in UnityEngine.Object.FindObjectsOfType(typeof(Text)).Cast<Text>())
                shown[text] = text.text;
        }

        /// <summary>Runs one command; false once the game has quit.</summary>
        public bool Run(string line)
        {
            // At most two parts, so a name with spaces such as "Piece of Paper" stays whole.
            var words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            var argument = words.Length > 1 ? words[1].Trim() : null;
            switch (words.Length == 0 ? "" : words[0].ToLowerInvariant())
            {
                case "":
                    return true;
                case "click":
                    Click(argument);
                    break;
                case "button":
                    Button(argument);
                    break;
                case "set":
                    Set(argument);
                    break;
                case "hover":
                    Hover(argument);
                    break;
                case "key":
                    Key(argument);
                    break;
                case "wait":
                    // A failed parse leaves frames at 0, and a negative count fails the loop test,
                    // so a bad count runs no frame. The report still follows.
                    if (!int.TryParse(argument, out var frames) || frames < 0)
                        Console.Error.WriteLine("wait takes a number of frames");
                    for (int i = 0; i < frames; i++)
                        scene.Frame();
                    break;
                case "quit":
                    return false;
                default:
                    // An unknown command runs no frame and prints no report.
                    Console.Error.WriteLine("unknown command: " + line.Trim());
                    return true;
            }
            Report(true);
            // False once the game quit during this command's frames.
            return !PlayerLoop.quit;
        }

        void Click(string name)
        {
            GameObject target = null;
            if (name != null)
            {
                target = Clickable(name);
                if (target == null)
                {
                    Console.Error.WriteLine(name + " is not here");
                    return;
                }
            }
            // The mouse goes down in one frame and up in the next, as in a real click. With no
            // name it is a click on nothing.
            Input.SetFrame(new HashSet<KeyCode>(), true, true);
            if (target != null)
                PlayerLoop.Send(target, "OnMouseDown");
            scene.Frame();
            Input.SetFrame(new HashSet<KeyCode>(), false, false);
            scene.Frame();
        }

        /// <summary>
        /// The active object of that name, made on its first click where Nisse is, a little apart;
        /// map entries only while the map is open.
        /// </summary>
        GameObject Clickable(string name)
        {
            var map = scene.Get<RoomScript>().map;
            var here = scene.Get<RoomScript>().currentroom;
            // Nothing in the world can be clicked while the menu is up or no room is active.
            if (scene.Get<MainMenu>().wholemm.activeSelf || here == null || !here.activeSelf)
                return null;
            var target = GameObject.Find(name);
            if (target != null && target.tag == "mapitem" && !map.activeSelf)
                return null;
            if (target == null)
            {
                // A name the scene holds but Find did not return is not here. Only a name the
                // scene never made is created on this click.
                if (scene.Named(name))
                    return null;
                target = scene.Object(name);
            }
            if (target.tag != "mapitem")
                target.transform.position = here.transform.position + new Vector3(name.Sum(c => (int)c) % 9 - 4, 1f);
            // Moves the anchor under the object's new place.
            scene.Clickable(target);
            return target;
        }

        void Button(string name)
        {
            if (name == null || !buttons.TryGetValue(name, out var button))
            {
                Console.Error.WriteLine("no button " + name);
                return;
            }
            // Judged by the screens as last reported.
            if (!button.here())
            {
                Console.Error.WriteLine("the button " + name + " is not shown");
                return;
            }
            // The mouse goes down for a frame as a real click would. The handler runs once it is
            // up, as a UI button fires on release.
            Input.SetFrame(new HashSet<KeyCode>(), true, true);
            scene.Frame();
            Input.SetFrame(new HashSet<KeyCode>(), false, false);
            button.press();
            scene.Frame();
        }

        /// <summary>A slider, toggle or dropdown of the settings shown, or any by its object's name.</summary>
        void Set(string argument)
        {
            // Exactly two words, so a control name can hold no spaces.
            var words = argument?.Split(' ') ?? new string[0];
            if (words.Length != 2)
            {
                Console.Error.WriteLine("set takes a control and a value");
                return;
            }
            var settings = scene.Get<SettingsScript>();
            var field = typeof(SettingsScript).GetField(words[0]);
            // A public field of SettingsScript comes first. Otherwise only an object the scene
            // already holds is searched, so a mistyped name makes nothing.
            var control = field != null && typeof(Component).IsAssignableFrom(field.FieldType)
                ? (Component)field.GetValue(settings)
                : scene.Has(words[0]) ? scene.Object(words[0]).GetComponentsInChildren<Component>().FirstOrDefault(c => c is Slider || c is Toggle || c is Dropdown) : null;
            var value = words[1];
            // Parsed with the invariant culture, so "0.5" reads the same in any locale.
            if (control is Slider slider && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var level))
                slider.value = level;
            else if (control is Toggle toggle && bool.TryParse(value, out var on))
                toggle.isOn = on;
            else if (control is Dropdown dropdown && int.TryParse(value, out var index))
                dropdown.value = index;
            else
            {
                Console.Error.WriteLine("no control " + words[0] + " that takes " + value);
                return;
            }
            scene.Frame();
        }

        void Hover(string name)
        {
            var hover = scene.Get<HoverTextScript>();
            if (name == null)
                hover.hoverexit();
            else
            {
                PlayerLoop.Send(scene.Get<IntefaceHover>().gameObject, "OnMouseEnter");
                hover.hovertext(Slot(name));
            }
            scene.Frame();
        }

        /// <summary>A bag slot (item01 to item10) tells of the item that it holds, by that item's number.</summary>
        string Slot(string name)
        {
            // Only "item01" to "item10" are slots. Any other name is hovered as given.
            if (name.Length != 6 || !name.StartsWith("item") || !int.TryParse(name.Substring(4), out var slot) || slot < 1 || slot > 10)
                return name;
            // Reads a private field by its name, so renaming that field makes this throw.
            var items = (int[])typeof(InventoryScript).GetField("inventoryitems", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(scene.Get<InventoryScript>());
            // An empty slot, 0, hovers an empty string. Item 3 in slot 7 reads "item03".
            return items[slot - 1] == 0 ? "" : "item" + items[slot - 1].ToString("00");
        }

        void Key(string name)
        {
            // Parsed case-sensitively, so "space" fails where "Space" works.
            if (!Enum.TryParse<KeyCode>(name, out var key))
            {
                Console.Error.WriteLine("no key " + name);
                return;
            }
            // The key is down for exactly one frame. The release takes effect with the next
            // command's frame.
            Input.SetFrame(new HashSet<KeyCode> { key }, false, false);
            scene.Frame();
            Input.SetFrame(new HashSet<KeyCode>(), false, false);
        }

        /// <summary>Prints what changed since the last report.</summary>
        void Report(bool texts)
        {
            foreach (var (name, visible) in screens)
            {
                var now = visible();
                // Only changes are printed and stored, in the order of the screens list.
                if (Shown(name) != now)
                {
                    screenshown[name] = now;
                    output.WriteLine((now ? "shows: " : "hides: ") + name);
                    // The menu's labels are printed each time the menu appears.
                    if (now && name == "main menu")
                        Labels();
                }
            }
            var current = scene.Get<RoomScript>().currentroom;
            // A room is printed only when it changes to an active one. room is updated either way.
            if (current != room && current != null && current.activeSelf)
                output.WriteLine("room: " + scene.Get<RoomScript>().room + " " + Scene.roomnames[scene.Get<RoomScript>().room]);
            room = current;
            if (texts)
            {
                foreach (var text in UnityEngine.Object.FindObjectsOfType(typeof(Text)).Cast<Text>())
                {
                    shown.TryGetValue(text, out var before);
                    // Null and empty count as the same text, so a Text not seen before prints only
                    // if it holds something.
                    if ((text.text ?? "") != (before ?? ""))
                        output.WriteLine(text.name + ": " + (text.text ?? "").Replace("\n", " / "));
                    shown[text] = text.text;
                }
            }
            // Sounds and alerts since the last report, in the order they started.
            foreach (var sound in heard)
                output.WriteLine(sound);
            heard.Clear();
            output.Flush();
        }

        /// <summary>The labels of the main menu's buttons, Continue only when it shows.</summary>
        void Labels()
        {
            var menu = scene.Get<MainMenu>();
            var labels = new List<Text>();
            // Continue is listed first, and only when a save exists.
            if (scene.Get<SaveScript>().hasasave)
                labels.Add(menu.continuetext);
            labels.AddRange(new[] { menu.newtext, menu.settingstext, menu.creditstext, menu.quitgametext });
            foreach (var label in labels)
                output.WriteLine(label.name + ": " + label.text);
        }
    }
}
