using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Play
{
    /// <summary>
    /// The scene as the Inspector would set it: one object a script class, each field wired by its
    /// name, and the rooms, the map, the controls' listeners and the values that the code needs.
    /// </summary>
    public class Scene
    {
        /// <summary>Fields that hold the one object that the player clicks, and that object's name.</summary>
        static readonly Dictionary<string, string> clickables = new Dictionary<string, string>
        {
            ["roombag"] = "Bag", ["roommap"] = "Piece of Paper", ["scissors"] = "Scissors", ["scissorhanger"] = "Scissor Hanger",
            ["rope"] = "Rope", ["shovel"] = "Shovel", ["potatoes"] = "Potatoes", ["key"] = "Key", ["bucket"] = "Bucket",
            ["mushrooms"] = "Mushrooms", ["mushroompotatoes"] = "Mushrooms & Potatoes", ["wheatfull"] = "Wheat", ["wheattaken"] = "Wheat",
            ["tanglewool"] = "Tangled Yarn", ["untanglewool"] = "Untangled Yarn", ["spiderweb1"] = "Spider webs",
            ["emptyhanger"] = "Hanger", ["shovelonhanger"] = "Returned Shovel", ["wellrope"] = "Well Rope",
            ["mendedwellrope"] = "Mended Well Rope", ["ropewithbucket"] = "Rope with Bucket", ["keyhanger"] = "Key hanger",
            ["keyonhanger"] = "Returned Key", ["loolockopened"] = "Loo Latch", ["loolockclosed"] = "Loo Latch",
            ["loodoorclosed"] = "Loo", ["loodooropened"] = "Loo Door", ["shedlockopened"] = "Shed Latch",
            ["shedlockclosed"] = "Shed Latch", ["sheddoorclosed"] = "Tool Shed", ["sheddooropened"] = "Shed Door",
            ["cellardoorclosed"] = "Cellar Door", ["cellardooropened"] = "Open Cellar Door", ["cellarclosedlock"] = "Padlock",
            ["cellaropenlock"] = "Unlocked Padlock", ["originalhay"] = "Pile of Hay", ["snowpiles"] = "Piles of Snow",
            ["snowpile"] = "Snow Pile", ["oldbucket"] = "Old Bucket", ["openlid"] = "Open Lid", ["closedlid"] = "Closed Lid",
        };

        /// <summary>Fields of one script that stand for another's object under another name.</summary>
        static readonly Dictionary<string, string> samething = new Dictionary<string, string>
        {
            ["hay"] = "originalhay", ["holes"] = "mushroomholes", ["hovertext"] = "hovertext1080",
            // What the eyes look at: the one who speaks.
            ["gnomeeyes"] = "gnome", ["trolleyes"] = "troll", ["trollendeyes"] = "troll", ["vättar"] = "Vättar",
            ["näckeneyes"] = "Näcken", ["skogsråeyes"] = "Skogsrå", ["skogsråendeyes"] = "skogsrå", ["horse"] = "Horse", ["crack"] = "Crack",
        };

        /// <summary>Whose eyes each eye script moves: they rest on that one.</summary>
        static readonly Dictionary<string, string> eyesof = new Dictionary<string, string>
        {
            ["EyeScript"] = "gnome", ["trollpassiveeyes"] = "troll", ["skogsråpassiveeyes"] = "skogsrå", ["EyeScriptPassiveVattar"] = "Vättar",
        };

        /// <summary>
        /// Indexed by RoomScript.room, in the order of the room fields in Arrange.
        /// </summary>
        public static readonly string[] roomnames =
        {
            "farm yard", "Nisse's home", "outside the house", "hall", "kitchen", "loo & shed", "north forest",
            "stream", "cow barn", "seed barn", "field", "earth cellar", "water well", "south forest",
        };

        /// <summary>
        /// Names of the map's objects, each tagged mapitem in Arrange.
        /// </summary>
        public static readonly string[] mapentries =
        {
            "Loo & Shed", "House", "North Forest", "Stream", "Cow Barn", "Seed Barn", "Field", "Earth Cellar",
            "Water Well", "South Forest", "Close Map",
        };

        readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
        readonly Dictionary<Type, MonoBehaviour> scripts = new Dictionary<Type, MonoBehaviour>();
        /// <summary>
        /// -1 means no spell is pending.
        /// </summary>
        int spellframe = -1;

        public Scene()
        {
            PlayerLoop.Clear();
            var types = typeof(MainMenu).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && !t.IsAbstract)
                .OrderBy(t => t == typeof(SaveScript) ? 0 : t == typeof(MainMenu) ? 1 : t == typeof(ActiveDialogScript) ? 3 : 2)
                .ThenBy(t => t.Name, StringComparer.Ordinal).ToList();
            var made = new List<Component>();
            foreach (var type in types)
            {
                // The one class with two roles: the troll's eyes and the Skogsrå's in the ending.
                if (type == typeof(EyeScriptPassive))
                {
                    made.Add(Object("trollpassiveeyes").AddComponent(type));
                    made.Add(Object("skogsråpassiveeyes").AddComponent(type));
                    continue;
                }
                // MainMenu sits on the camera object, with a Camera.
                var gameobject = Object(type == typeof(MainMenu) ? "maincamera" : type.Name);
                if (type == typeof(MainMenu))
                    gameobject.AddComponent<Camera>();
                if (type.Name.StartsWith("SortingLayer"))
                    gameobject.AddComponent<SpriteRenderer>();
                scripts[type] = (MonoBehaviour)gameobject.AddComponent(type);
                made.Add(scripts[type]);
            }
            // Wired only once every script exists, so each script field finds its one instance.
            foreach (var script in made)
                Wire(script);
            Arrange();
        }

        public T Get<T>() where T : MonoBehaviour => (T)scripts[typeof(T)];

        /// <summary>The object of that name in the scene, made if there is none.</summary>
        public GameObject Object(string key)
        {
            if (!objects.TryGetValue(key, out var gameobject))
            {
                // Clickable keys get the name the player types, so a click finds them by it.
                // Several keys share one name, as both loo latches do.
                gameobject = new GameObject(clickables.TryGetValue(key, out var name) ? name : key);
                objects[key] = gameobject;
            }
            return gameobject;
        }

        public bool Has(string key) => objects.ContainsKey(key);

        /// <summary>Whether the scene holds an object of that name, shown or hidden.</summary>
        public bool Named(string name) => objects.Values.Any(gameobject => gameobject.name == name);

        /// <summary>Sets a script's fields as the Inspector would, each by the field's name.</summary>
        public void Wire(Component script)
        {
            foreach (var field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                // Skipped, as the Inspector does not set such fields.
                if (field.IsDefined(typeof(NonSerializedAttribute)))
                    continue;
                var type = field.FieldType;
                var key = samething.TryGetValue(field.Name, out var other) ? other : field.Name;
                // Looked up by the name of the script's own object. A script with this field on an
                // object not in eyesof throws.
                if (field.Name == "owneyeposition")
                    key = eyesof[script.gameObject.name];
                if (field.Name == "owneyes")
                {
                    field.SetValue(script, script.gameObject);
                    continue;
                }
                // A script field takes the one script of its type, else one found on the named
                // object. None is added, so the field can stay null.
                if (type.IsSubclassOf(typeof(MonoBehaviour)))
                    field.SetValue(script, scripts.TryGetValue(type, out var one) ? one : Component(Object(key), type));
                else if (type == typeof(GameObject))
                    field.SetValue(script, Object(key));
                else if (type == typeof(Transform))
                    field.SetValue(script, Object(key).transform);
                else if (type.IsSubclassOf(typeof(Component)))
                    field.SetValue(script, Component(Object(key), type) ?? Object(key).AddComponent(type));
                else if (type == typeof(Sprite) || type == typeof(Font) || type == typeof(AudioClip))
                    field.SetValue(script, Resources.Load(field.Name, type));
                else if (type == typeof(AnimationCurve))
                    field.SetValue(script, AnimationCurve.Linear(0f, 0f, 1f, 1f));
            }
        }

        static Component Component(GameObject gameobject, Type type) =>
            gameobject.GetComponentsInChildren<Component>().FirstOrDefault(type.IsInstanceOfType);

        /// <summary>What the scene holds beside the wiring: places, tags, the Inspector's numbers and colours, and listeners.</summary>
        void Arrange()
        {
            var rooms = Get<RoomScript>();
            var roomfields = new[] { "farmyard", "gnomehome", "outsidehouse", "hall", "kitchen", "looshed", "northforest", "stream", "cowbarn", "seedbarn", "field", "earthcellar", "waterwell", "southforest" }.Select(name => name + "room").ToArray();
            for (int i = 0; i < roomfields.Length; i++)
            {
                var room = Object(roomfields[i]);
                // Rooms stand 30 units apart, so room 4, the kitchen, is at x 120.
                room.transform.position = new Vector3(i * 30f, 0f);
                room.tag = i == 1 || i == 3 || i == 4 || i == 8 || i == 9 ? "indoors" : "outdoors";
                // The gnome's home takes 0, other indoor rooms 2, outdoor rooms 1.
                rooms.gnomecolors[i] = i == 1 ? 0 : room.tag == "indoors" ? 2 : 1;
            }
            // Each place sits beside a room. 27 is 3 left of room 1 and 63 is 3 right of room 2.
            // 388 and 393 are beside room 13 at 390.
            Object("newgameposition").transform.position = new Vector3(30f - 3f, 0f);
            Object("houseposition").transform.position = new Vector3(60f + 3f, 0f);
            Object("gnomeanchor").transform.position = new Vector3(390f - 2f, 0f);
            Object("staffposition").transform.position = new Vector3(390f + 3f, 1f);
            // Hidden until the code shows them; the menu comes after the splash.
            foreach (var hidden in new[] { "map", "wholemm", "splashscreen", "newgameprompt", "credits", "resultscreen", "spell" })
                Object(hidden).SetActive(false);
            foreach (var size in new[] { "1080", "800", "600", "400" })
            {
                Object("interactmenuleft" + size).SetActive(false);
                Object("interactmenuright" + size).SetActive(false);
            }
            // The map's labels, in English as the scene holds them.
            Get<MapLables>().languageselect(0);
            foreach (var entry in mapentries)
            {
                var gameobject = Object(entry);
                // The tag lets Game offer map entries only while the map is open.
                gameobject.tag = "mapitem";
                Clickable(gameobject);
            }

            Get<MainMenu>().splashtime = 100;
            var move = Get<MoveScript>();
            move.speed = 4f;
            move.stepinterval = 0.3f;
            Get<EndScript>().speed = 0.2f;
            Get<AudioScript>().delaytime = 300;
            var eyes = Get<EyeScript>();
            eyes.maxDistance = 0.02f;
            foreach (var passive in new[] { "trollpassiveeyes", "skogsråpassiveeyes" })
            {
                var script = Object(passive).GetComponent<EyeScriptPassive>();
                script.speed = 8f;
                script.maxDistance = 0.02f;
            }
            var overlay = Get<ScreenOverlayScript>();
            overlay.colorblue = new Color(0.1f, 0.2f, 0.5f);
            overlay.colorbrown = new Color(0.4f, 0.25f, 0.1f);
            overlay.standardlight = 0.4f;
            overlay.lightfactor = 0.05f;
            var gnome = Get<GnomeOverlayManager>();
            gnome.color00 = Color.white;
            gnome.color01 = new Color(0.7f, 0.8f, 1f);
            gnome.color02 = new Color(1f, 0.85f, 0.7f);
            var alert = Get<AlertScript>();
            alert.blue = new Color(0.2f, 0.4f, 1f);
            alert.green = new Color(0.2f, 0.8f, 0.3f);
            alert.turquoise = new Color(0.2f, 0.8f, 0.8f);
            // The credits, one page a language, titled as the menu titles them.
            var menu = Get<MainMenu>();
            menu.engcredits.text = "Credits";
            menu.swecredits.text = "Gjort av...";
            menu.ruscredits.text = "Авторы";
            menu.ukrcredits.text = "Автори";

            var settings = Get<SettingsScript>();
            foreach (var size in new[] { "1080", "800", "600", "400" })
            {
                foreach (var channel in new[] { "master", "music", "sfx", "ambience", "vo" })
                    Object(channel + "slider" + size).GetComponent<Slider>().onValueChanged.AddListener(value => settings.setvolume(channel));
                Object("lefthandtoggle" + size).GetComponent<Toggle>().onValueChanged.AddListener(value => settings.lefttoggle());
                Object("voicelanguage" + size).GetComponent<Dropdown>().onValueChanged.AddListener(value => settings.languageselect("VO"));
                Object("textlanguage" + size).GetComponent<Dropdown>().onValueChanged.AddListener(value => settings.languageselect("Text"));
            }
            // The troll's "trollmagic3" animation sets the spell off for one frame.
            var end = Get<EndScript>();
            Animator.Played += (animator, state) =>
            {
                if (animator == end.trollanimator && state == "trollmagic3")
                {
                    Get<TrollSpellScript>().now = true;
                    // The frame count when the spell was set, for Frame to clear it.
                    spellframe = PlayerLoop.frameCount;
                }
            };
        }

        /// <summary>Runs a frame; the spell's flag lasts the frame after the one that set it.</summary>
        public void Frame()
        {
            PlayerLoop.Frame();
            // Set at frameCount 10, the flag survives the checks at 10 and 11 and is cleared at
            // the first frame past 11.
            if (spellframe >= 0 && PlayerLoop.frameCount > spellframe + 1)
            {
                Get<TrollSpellScript>().now = false;
                spellframe = -1;
            }
        }

        /// <summary>
        /// Gives a clicked object its HoverScript, the item itself, and as the anchor the ground
        /// where it stands, a unit below it.
        /// </summary>
        public void Clickable(GameObject gameobject)
        {
            var hover = gameobject.GetComponent<HoverScript>();
            // The HoverScript and its anchor are made once. The anchor moves on every call, since
            // the object may have moved.
            if (hover == null)
            {
                hover = gameobject.AddComponent<HoverScript>();
                Wire(hover);
                hover.item = gameobject;
                hover.gotoanchor = new GameObject(gameobject.name + " anchor").transform;
            }
            hover.gotoanchor.position = gameobject.transform.position - new Vector3(0f, 1f);
        }
    }
}
