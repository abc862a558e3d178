/*
 * Turns a key string into the text of one on-screen UI label, with the wording chosen by the
 * language index held on a shared settings component. hovertext reads that index on every call,
 * runs the if/else chain for that index, and writes the first string whose key equals the
 * argument; hoverexit blanks the same label. Nothing is cached between calls, so a change to the
 * index shows on the very next hover. The English-text branch prints unmatched keys as given,
 * while the other three branches leave the label untouched when a key is not listed, which is why
 * clearing through hoverexit matters.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Keeps no state of its own beyond the two references below. The result of hovertext depends only
/// on the key passed in and the language index at that moment, plus, for keys a branch does not
/// list, whatever the label already held.
/// </summary>
public class HoverTextScript : MonoBehaviour
{
    /// <summary>
    /// The label that both methods overwrite. Neither method checks it, so it has to be assigned
    /// before the first hover or the assignment throws. Whatever other code puts here is replaced
    /// by the next matching hovertext call or by hoverexit.
    /// </summary>
    public Text text;
    /// <summary>
    /// Supplies talklanguage, which is compared against 0, 1, 2 and 3 in turn. A value outside that
    /// range matches no branch, so hovertext then does nothing and the label keeps its previous
    /// contents. This reference is dereferenced before any key comparison, so it must be set even
    /// for keys that only the fallback would handle.
    /// </summary>
    public SettingsScript settingsscript;


    /// <summary>
    /// Resolves the language once, then compares the key against each entry of that branch in order
    /// with ==, an exact, case-sensitive ordinal comparison. So 'Go back out' and 'Go Back Outside'
    /// are separate keys, and 'bag' matches nothing. At most one assignment happens per call.
    /// Example: talklanguage 1 with 'Bag' passes the item, counter and earlier object keys, matches
    /// 'Bag' and shows 'Väska'. Talklanguage 0 with 'Bag' finds no entry and shows 'Bag'. Each call
    /// is a single linear scan, so keys near the end of a chain cost more comparisons.
    /// </summary>
    public void hovertext(string name)
    {

        // Index 0 lists only item01 to item10, humancounter, forestcounter and time. Every other
        // key drops to the closing else and is shown exactly as passed, so in this branch the
        // object names themselves are the visible labels and need no table entry. A null key
        // matches none of the comparisons and reaches that else too, so the label is set to null.
        if (settingsscript.talklanguage == 0)
        {
            // All four branches give item01 to item10 a full descriptive sentence instead of a
            // short name, and all four also define humancounter, forestcounter and time. These
            // thirteen keys are the only ones translated in every branch. A new item key needs an
            // entry in each branch: without one, index 0 would print the raw key such as 'item11',
            // and indices 1 to 3 would keep the previous label.
            if (name == "item01")
            { text.text = "A pair of scissors. They still look sharp."; }

            else if (name == "item02")
            { text.text = "A long, sturdy rope. Even if you do not know what you will use if for, you always end up using it."; }

            else if (name == "item03")
            { text.text = "Strands of hair from the horse."; }

            else if (name == "item04")
            { text.text = "Some mushrooms. They are dangerous to humans, but not to the fair folk."; }

            else if (name == "item05")
            { text.text = "A shovel. It belongs in the tool shed."; }

            else if (name == "item06")
            { text.text = "A few potatoes. Not my kind of food, but humans seem to like them a lot."; }

            else if (name == "item07")
            { text.text = "A handful of wheat, that I traded for mushrooms and potatoes."; }

            else if (name == "item08")
            { text.text = "A simple key."; }

            else if (name == "item09")
            { text.text = "A bucket. It looks like it is in working condition."; }
            
            else if (name == "item10")
            { text.text = "I do not know how to use this amulet, but I am sure that there are others who do."; }

            else if (name == "humancounter")
            { text.text = "Power gained from the Farm."; }

            else if (name == "forestcounter")
            { text.text = "Power gained from the Forest."; }

            else if (name == "time")
            { text.text = "Time left to morning."; }

            else 
            { text.text = name; }
        }


         else if (settingsscript.talklanguage == 1)
        {
            // Index 1 adds short names for the scene keys as well as the thirteen shared keys, and
            // has no closing else. A key missing from the list leaves text.text as it was: empty
            // after hoverexit, or still showing the last label if no exit ran in between. Keys
            // such as 'Skogsrå', 'Näcken' and 'Vättar' contain non-ASCII letters and, being
            // compared ordinally, match only if the caller passes identical characters. Some keys
            // share one string here, 'Loo Latch' with 'Shed Latch' and 'Go back out' with 'Go Back
            // Outside', so the shown label cannot tell them apart.
            if (name == "item01")
            { text.text = "En sax. Den ser fortfarande vass ut."; }

            else if (name == "item02")
            { text.text = "Ett långt, redigt rep. Rep brukar alltid visa sig användbara."; }

            else if (name == "item03")
            { text.text = "Tagel från hästens svans."; }

            else if (name == "item04")
            { text.text = "Några svampar. De är farliga för människor, men inte för oss andra väsen."; }

            else if (name == "item05")
            { text.text = "En spade. Den hör hemma i redskapsboden."; }

            else if (name == "item06")
            { text.text = "Några potatisar. Inte min favoritmat, men människorna verkar tycka mycket om det."; }

            else if (name == "item07")
            { text.text = "En handfull vete, som jag bytte till mig mot svamp och potatis."; }

            else if (name == "item08")
            { text.text = "En enkel nyckel."; }

            else if (name == "item09")
            { text.text = "En hink. Den ser hel ut."; }
            
            else if (name == "item10")
            { text.text = "Jag vet inte hur man använder den här amuletten, men jag är säker på att det finns andra som gör det."; }

            else if (name == "humancounter")
            { text.text = "Styrka från gården."; }

            else if (name == "forestcounter")
            { text.text = "Styrka från skogen."; }

            else if (name == "time")
            { text.text = "Tid kvar till morgonen."; }

            else if (name == "Inspect") { text.text = "Inspektera"; }

            else if (name == "Interact") { text.text = "Interagera"; }

            else if (name == "Exit") { text.text = "Stäng"; }

            else if (name == "Bed") { text.text = "Säng"; }

            else if (name == "Go outside") { text.text = "Gå ut"; }

            else if (name == "Bag") { text.text = "Väska"; }

            else if (name == "Stamp") { text.text = "Frimärke"; }

            else if (name == "Crack") { text.text = "Spricka"; }

            else if (name == "Plate") { text.text = "Tallrik"; }

            else if (name == "Candle") { text.text = "Ljus"; }

            else if (name == "Bottle") { text.text = "Flaska"; }

            else if (name == "Go home") { text.text = "Gå hem"; }

            else if (name == "Porridge Bowl") { text.text = "Grötskål"; }

            else if (name == "Piece of Paper") { text.text = "Pappersbit"; }

            else if (name == "Go inside") { text.text = "Gå in"; }

            else if (name == "Bush") { text.text = "Buske"; }

            else if (name == "Shoes") { text.text = "Skor"; }

            else if (name == "To kitchen") { text.text = "Köksdörr"; }

            else if (name == "Painting") { text.text = "Tavla"; }

            else if (name == "Go back out") { text.text = "Gå tillbaka ut"; }

            else if (name == "Spider webs") { text.text = "Spindelnät"; }

            else if (name == "Luggage") { text.text = "Bagage"; }

            else if (name == "To bedroom") { text.text = "Sovrumsdörr"; }

            else if (name == "Map and letter") { text.text = "Karta och brev"; }

            else if (name == "Key hanger") { text.text = "Nyckelhängare"; }

            else if (name == "Returned Key") { text.text = "Återlämnad nyckel"; }
            
            else if (name == "Window") { text.text = "Fönster"; }

            else if (name == "Plates") { text.text = "Tallrikar"; }

            else if (name == "Bench") { text.text = "Bänk"; }

            else if (name == "Go back") { text.text = "Gå tillbaka"; }

            else if (name == "Tangled Yarn") { text.text = "Trassligt garn"; }

            else if (name == "Untangled Yarn") { text.text = "Ordnat garn"; }

            else if (name == "Knit") { text.text = "Stickning"; }

            else if (name == "Wooden Doll") { text.text = "Trädocka"; }

            else if (name == "Mortar") { text.text = "Mortel"; }

            else if (name == "Pan") { text.text = "Panna"; }

            else if (name == "Loo") { text.text = "Dass"; }

            else if (name == "Loo Door") { text.text = "Dassdörr"; }

            else if (name == "Loo Latch") { text.text = "Hasp"; }

            else if (name == "Open Lid") { text.text = "Uppfällt lock"; }

            else if (name == "Closed Lid") { text.text = "Nedfällt lock"; }

            else if (name == "Shed Latch") { text.text = "Hasp"; }

            else if (name == "Tool Shed") { text.text = "Redskapsbod"; }

            else if (name == "Shed Door") { text.text = "Boddörr"; }

            else if (name == "Hanger") { text.text = "Hängare"; }

            else if (name == "Scissors") { text.text = "Sax"; }

            else if (name == "Scissor Hanger") { text.text = "Saxhängare"; }

            else if (name == "Firewood") { text.text = "Ved"; }

            else if (name == "Returned Shovel") { text.text = "Återlämnad spade"; }

            else if (name == "Skogsrå") { text.text = "Skogsrå"; }

            else if (name == "Näcken") { text.text = "Näcken"; }

            else if (name == "Rope") { text.text = "Rep"; }

            else if (name == "Go Back Outside") { text.text = "Gå tillbaka ut"; }

            else if (name == "Horse") { text.text = "Häst"; }

            else if (name == "Pile of Hay") { text.text = "Höhög"; }

            else if (name == "Moved Hay") { text.text = "Flyttad höhög"; }

            else if (name == "Key") { text.text = "Nyckel"; }

            else if (name == "Wagon") { text.text = "Vagn"; }

            else if (name == "Vättar") { text.text = "Vättar"; }

            else if (name == "Ladder") { text.text = "Stege"; }

            else if (name == "Pitchfork") { text.text = "Högaffel"; }

            else if (name == "Wheat") { text.text = "Vete"; }

            else if (name == "Hay") { text.text = "Hö"; }

            else if (name == "Bucket") { text.text = "Hink"; }

            else if (name == "Cat") { text.text = "Katt"; }

            else if (name == "Mushrooms & Potatoes") { text.text = "Svamp & Potatis"; }
            
            else if (name == "Elven Ring") { text.text = "Älvring"; }
            
            else if (name == "Piles of Snow") { text.text = "Snöhögar"; }

            else if (name == "Mushrooms") { text.text = "Svampar"; }

            else if (name == "Shovel") { text.text = "Spade"; }

            else if (name == "Moon") { text.text = "Måne"; }

            else if (name == "Pine") { text.text = "Fura"; }

            else if (name == "Bridge") { text.text = "Bro"; }

            else if (name == "Padlock") { text.text = "Hänglås"; }

             else if (name == "Unlocked Padlock") { text.text = "Upplåst hänglås"; }

            else if (name == "Cellar Door") { text.text = "Källardörr"; }

            else if (name == "Large Bottle") { text.text = "Stor Flaska"; }

            else if (name == "Potato Sacks") { text.text = "Potatissäckar"; }

            else if (name == "Potatoes") { text.text = "Potatis"; }

            else if (name == "Oak Stump") { text.text = "Ekstubbe"; }

            else if (name == "Roots") { text.text = "Rötter"; }

            else if (name == "Well Rope") { text.text = "Brunnsrep"; }

            else if (name == "Mended Well Rope") { text.text = "Lagat brunnsrep"; }

            else if (name == "Rope with Bucket") { text.text = "Rep med hink"; }

            else if (name == "Old Bucket") { text.text = "Gammal hink"; }

            else if (name == "Snow Pile") { text.text = "Snöhög"; }
        }
         else if (settingsscript.talklanguage == 2)
        {
            // Index 2 lists the same keys in the same order as index 1 and also has no closing
            // else, so unlisted keys again leave the label unchanged. Its shared strings differ
            // from index 1. 'Go back out' and 'Go back' give one label, 'Go Back Outside' matches
            // 'Go outside', and the two latch keys match each other. 'Well Rope' matches 'Mended
            // Well Rope', so in this language the mended and unmended rope look the same on hover.
            if (name == "item01")
            { text.text = "Ножницы. Всё ещё острые."; }

            else if (name == "item02")
            { text.text = "Длинная и прочная верёвка. Даже если не знаешь, зачем она, в конце она всегда помогает."; }

            else if (name == "item03")
            { text.text = "Прядь конских волос."; }

            else if (name == "item04")
            { text.text = "Несколько грибов. Опасные для людей, но лакомство для сказочных существ."; }

            else if (name == "item05")
            { text.text = "Лопата. Должна быть под навесом."; }

            else if (name == "item06")
            { text.text = "Картошка. Я-то такое не ем, но люди, кажется, постоянно ею питаются."; }

            else if (name == "item07")
            { text.text = "Горсть пшеницы, которую я получил за грибы и картошку."; }

            else if (name == "item08")
            { text.text = "Обычный ключ."; }

            else if (name == "item09")
            { text.text = "Ведро. Вроде целое."; }
            
            else if (name == "item10")
            { text.text = "Не знаю, как этот амулет работает, но уверен, что есть те, кто разбирается в этом."; }

            else if (name == "humancounter")
            { text.text = "Сила. полученная от фермы."; }

            else if (name == "forestcounter")
            { text.text = "Сила, полученная от леса."; }

            else if (name == "time")
            { text.text = "Оставшееся до утра время."; }

            else if (name == "Inspect") { text.text = "Изучить"; }

            else if (name == "Interact") { text.text = "Взаимодействовать"; }

            else if (name == "Exit") { text.text = "Выйти"; }

            else if (name == "Bed") { text.text = "Кровать"; }

            else if (name == "Go outside") { text.text = "На улицу"; }

            else if (name == "Bag") { text.text = "Сумка"; }

            else if (name == "Stamp") { text.text = "Марка"; }

            else if (name == "Crack") { text.text = "Трещина"; }

            else if (name == "Plate") { text.text = "Тарелка"; }

            else if (name == "Candle") { text.text = "Свеча"; }

            else if (name == "Bottle") { text.text = "Бутылка"; }

            else if (name == "Go home") { text.text = "Домой"; }

            else if (name == "Porridge Bowl") { text.text = "Миска каши"; }

            else if (name == "Piece of Paper") { text.text = "Клочок бумаги"; }

            else if (name == "Go inside") { text.text = "Внутрь"; }

            else if (name == "Bush") { text.text = "Куст"; }

            else if (name == "Shoes") { text.text = "Обувь"; }

            else if (name == "To kitchen") { text.text = "На кухню"; }

            else if (name == "Painting") { text.text = "Картина"; }

            else if (name == "Go back out") { text.text = "Назад"; }

            else if (name == "Spider webs") { text.text = "Паутина"; }

            else if (name == "Luggage") { text.text = "Сундук"; }

            else if (name == "To bedroom") { text.text = "В спальню"; }

            else if (name == "Map and letter") { text.text = "Карта и письмо"; }

            else if (name == "Key hanger") { text.text = "Ключница"; }

            else if (name == "Returned Key") { text.text = "Ключ на своём месте"; }
            
            else if (name == "Window") { text.text = "Окно"; }

            else if (name == "Plates") { text.text = "Тарелки"; }

            else if (name == "Bench") { text.text = "Скамья"; }

            else if (name == "Go back") { text.text = "Назад"; }

            else if (name == "Tangled Yarn") { text.text = "Запутанная пряжа"; }

            else if (name == "Untangled Yarn") { text.text = "Распутанная пряжа"; }

            else if (name == "Knit") { text.text = "Пряжа"; }

            else if (name == "Wooden Doll") { text.text = "Деревянная кукла"; }

            else if (name == "Mortar") { text.text = "Ступка"; }

            else if (name == "Pan") { text.text = "Кастрюля"; }

            else if (name == "Loo") { text.text = "Туалет"; }

            else if (name == "Loo Door") { text.text = "Дверь туалета"; }

            else if (name == "Loo Latch") { text.text = "Защёлка на двери"; }

            else if (name == "Open Lid") { text.text = "Поднятая крышка"; }

            else if (name == "Closed Lid") { text.text = "Опущенная крышка"; }

            else if (name == "Shed Latch") { text.text = "Защёлка на двери"; }

            else if (name == "Tool Shed") { text.text = "Кладовка"; }

            else if (name == "Shed Door") { text.text = "Дверь сарая"; }

            else if (name == "Hanger") { text.text = "Крючок"; }

            else if (name == "Scissors") { text.text = "Ножницы"; }

            else if (name == "Scissor Hanger") { text.text = "Крючок для ножниц"; }

            else if (name == "Firewood") { text.text = "Дрова"; }

            else if (name == "Returned Shovel") { text.text = "Лопата на своём месте"; }

            else if (name == "Skogsrå") { text.text = "Скогсра"; }

            else if (name == "Näcken") { text.text = "Некан"; }

            else if (name == "Rope") { text.text = "Верёвка"; }

            else if (name == "Go Back Outside") { text.text = "На улицу"; }

            else if (name == "Horse") { text.text = "Лошадь"; }

            else if (name == "Pile of Hay") { text.text = "Ворох сена"; }

            else if (name == "Moved Hay") { text.text = "Убранное сено"; }

            else if (name == "Key") { text.text = "Ключ"; }

            else if (name == "Wagon") { text.text = "Фургон"; }

            else if (name == "Vättar") { text.text = "Вэттэ"; }

            else if (name == "Ladder") { text.text = "Лестница"; }

            else if (name == "Pitchfork") { text.text = "Вилы"; }

            else if (name == "Wheat") { text.text = "Пшеница"; }

            else if (name == "Hay") { text.text = "Сено"; }

            else if (name == "Bucket") { text.text = "Ведро"; }

            else if (name == "Cat") { text.text = "Кошка"; }

            else if (name == "Mushrooms & Potatoes") { text.text = "Грибы и картошка"; }
            
            else if (name == "Elven Ring") { text.text = "Эльфийское кольцо"; }
            
            else if (name == "Piles of Snow") { text.text = "Кучи снега"; }

            else if (name == "Mushrooms") { text.text = "Грибы"; }

            else if (name == "Shovel") { text.text = "Лопата"; }

            else if (name == "Moon") { text.text = "Луна"; }

            else if (name == "Pine") { text.text = "Сосна"; }

            else if (name == "Bridge") { text.text = "Мост"; }

            else if (name == "Padlock") { text.text = "Навесной замок"; }

            else if (name == "Unlocked Padlock") { text.text = "Открытый навесной замок"; }

            else if (name == "Cellar Door") { text.text = "Дверь в погреб"; }

            else if (name == "Large Bottle") { text.text = "Огромный бутыль"; }

            else if (name == "Potato Sacks") { text.text = "Мешки с картошкой"; }

            else if (name == "Potatoes") { text.text = "Картошка"; }

            else if (name == "Oak Stump") { text.text = "Пень"; }

            else if (name == "Roots") { text.text = "Корни"; }

            else if (name == "Well Rope") { text.text = "Колодезная верёвка"; }

            else if (name == "Mended Well Rope") { text.text = "Колодезная верёвка"; }

            else if (name == "Rope with Bucket") { text.text = "Верёвка с ведром"; }

            else if (name == "Old Bucket") { text.text = "Старое ведро"; }

            else if (name == "Snow Pile") { text.text = "Сугроб"; }
        }
         else if (settingsscript.talklanguage == 3)
        {
            // Index 3 follows index 2 key for key, with the same groups of keys sharing one label.
            // Each branch is an independent copy of its chain, so changing a key string that
            // callers pass means editing every branch that lists it. Otherwise that key quietly
            // falls back: to the raw key under index 0, and to the previous label under indices 1
            // to 3. Adding a fifth language means a new else-if on talklanguage with its own full
            // chain.
            if (name == "item01")
            { text.text = "Ножиці. Все ще гострі."; }

            else if (name == "item02")
            { text.text = "Довга та міцна мотузка. Навіть якщо не знаєш, для чого вона, то в кінці вона завжди стає у нагоді."; }

            else if (name == "item03")
            { text.text = "Пасмо кінського волосся."; }

            else if (name == "item04")
            { text.text = "Декілька грибів. Небезпечні для людей, але улюблені солодощі для казкових істот."; }

            else if (name == "item05")
            { text.text = "Лопата. Її місце - у сараї."; }

            else if (name == "item06")
            { text.text = "Картопля. Не мій тип їжі, але люди, начебто, постійно її їдять."; }

            else if (name == "item07")
            { text.text = "Жменька пшениці, яку я отримав за гриби та картоплю."; }

            else if (name == "item08")
            { text.text = "Звичайний ключ."; }

            else if (name == "item09")
            { text.text = "Відро. Ціле, здається."; }
            
            else if (name == "item10")
            { text.text = "Не знаю, як цей амулет працює, але думаю, що є ті, хто розбирається в цьому."; }

            else if (name == "humancounter")
            { text.text = "Сила, отримана від ферми."; }

            else if (name == "forestcounter")
            { text.text = "Сила, отримана від лісу."; }

            else if (name == "time")
            { text.text = "Час до ранку."; }

            else if (name == "Inspect") { text.text = "Вивчити"; }

            else if (name == "Interact") { text.text = "Взаємодіяти"; }

            else if (name == "Exit") { text.text = "Вийти"; }

            else if (name == "Bed") { text.text = "Ліжко"; }

            else if (name == "Go outside") { text.text = "На вулицю"; }

            else if (name == "Bag") { text.text = "Сумка"; }

            else if (name == "Stamp") { text.text = "Марка"; }

            else if (name == "Crack") { text.text = "Тріщина"; }

            else if (name == "Plate") { text.text = "Тарілка"; }

            else if (name == "Candle") { text.text = "Свічка"; }

            else if (name == "Bottle") { text.text = "Пляшка"; }

            else if (name == "Go home") { text.text = "Додому"; }

            else if (name == "Porridge Bowl") { text.text = "Миска каші"; }

            else if (name == "Piece of Paper") { text.text = "Клаптик паперу"; }

            else if (name == "Go inside") { text.text = "Усередину"; }

            else if (name == "Bush") { text.text = "Кущ"; }

            else if (name == "Shoes") { text.text = "Взуття"; }

            else if (name == "To kitchen") { text.text = "На кухню"; }

            else if (name == "Painting") { text.text = "Картина"; }

            else if (name == "Go back out") { text.text = "Назад"; }

            else if (name == "Spider webs") { text.text = "Павутиння"; }

            else if (name == "Luggage") { text.text = "Скриня"; }

            else if (name == "To bedroom") { text.text = "У спальню"; }

            else if (name == "Map and letter") { text.text = "Мапа і лист"; }

            else if (name == "Key hanger") { text.text = "Ключниця"; }

            else if (name == "Returned Key") { text.text = "Ключ на своєму місці"; }
            
            else if (name == "Window") { text.text = "Вікно"; }

            else if (name == "Plates") { text.text = "Тарілки"; }

            else if (name == "Bench") { text.text = "Лава"; }

            else if (name == "Go back") { text.text = "Назад"; }

            else if (name == "Tangled Yarn") { text.text = "Заплутана пряжа"; }

            else if (name == "Untangled Yarn") { text.text = "Розплутана пряжа"; }

            else if (name == "Knit") { text.text = "Пряжа"; }

            else if (name == "Wooden Doll") { text.text = "Дерев'яна лялька"; }

            else if (name == "Mortar") { text.text = "Ступка"; }

            else if (name == "Pan") { text.text = "Каструля"; }

            else if (name == "Loo") { text.text = "Туалет"; }

            else if (name == "Loo Door") { text.text = "Двері туалету"; }

            else if (name == "Loo Latch") { text.text = "Засувка на дверях"; }

            else if (name == "Open Lid") { text.text = "Піднята кришка"; }

            else if (name == "Closed Lid") { text.text = "Опущена кришка"; }

            else if (name == "Shed Latch") { text.text = "Засувка на дверях"; }

            else if (name == "Tool Shed") { text.text = "Комора"; }

            else if (name == "Shed Door") { text.text = "Двері сараю"; }

            else if (name == "Hanger") { text.text = "Гачок"; }

            else if (name == "Scissors") { text.text = "Ножиці"; }

            else if (name == "Scissor Hanger") { text.text = "Гачок для ножиць"; }

            else if (name == "Firewood") { text.text = "Дрова"; }

            else if (name == "Returned Shovel") { text.text = "Лопата на своєму місці"; }

            else if (name == "Skogsrå") { text.text = "Ско?сра"; }

            else if (name == "Näcken") { text.text = "Некан"; }

            else if (name == "Rope") { text.text = "Мотузка"; }

            else if (name == "Go Back Outside") { text.text = "На вулицю"; }

            else if (name == "Horse") { text.text = "Кінь"; }

            else if (name == "Pile of Hay") { text.text = "Купа сіна"; }

            else if (name == "Moved Hay") { text.text = "Прибране сіно"; }

            else if (name == "Key") { text.text = "Ключ"; }

            else if (name == "Wagon") { text.text = "Фургон"; }

            else if (name == "Vättar") { text.text = "Ветте"; }

            else if (name == "Ladder") { text.text = "Драбина"; }

            else if (name == "Pitchfork") { text.text = "Вила"; }

            else if (name == "Wheat") { text.text = "Пшениця"; }

            else if (name == "Hay") { text.text = "Сіно"; }

            else if (name == "Bucket") { text.text = "Відро"; }

            else if (name == "Cat") { text.text = "Кіт"; }

            else if (name == "Mushrooms & Potatoes") { text.text = "Гриби і картопля"; }
            
            else if (name == "Elven Ring") { text.text = "Ельфійський перстень"; }
            
            else if (name == "Piles of Snow") { text.text = "Купа снігу"; }

            else if (name == "Mushrooms") { text.text = "Гриби"; }

            else if (name == "Shovel") { text.text = "Лопата"; }

            else if (name == "Moon") { text.text = "Місяць"; }

            else if (name == "Pine") { text.text = "Сосна"; }

            else if (name == "Bridge") { text.text = "Міст"; }

            else if (name == "Padlock") { text.text = "Навісний замок"; }

             else if (name == "Unlocked Padlock") { text.text = "Відкритий навісний замок"; }

            else if (name == "Cellar Door") { text.text = "Двері в погріб"; }

            else if (name == "Large Bottle") { text.text = "Величезний бутель"; }

            else if (name == "Potato Sacks") { text.text = "Мішки з картоплею"; }

            else if (name == "Potatoes") { text.text = "Картопля"; }

            else if (name == "Oak Stump") { text.text = "Пеньок"; }

            else if (name == "Roots") { text.text = "Коріння"; }

            else if (name == "Well Rope") { text.text = "Кринична мотузка"; }

            else if (name == "Mended Well Rope") { text.text = "Кринична мотузка"; }

            else if (name == "Rope with Bucket") { text.text = "Мотузка з відром"; }

            else if (name == "Old Bucket") { text.text = "Старе відро"; }

            else if (name == "Snow Pile") { text.text = "Кучугура"; }
        }


    }

    /// <summary>
    /// Clears the label so no old text remains after the pointer leaves. Indices 1 to 3 ignore
    /// unknown keys, so pairing every hovertext with this call is what stops an unlisted object
    /// from showing the previous object's label.
    /// </summary>
    public void hoverexit()
    {
        // Uses the empty string rather than null, so code that reads text.text afterwards gets a
        // zero-length value; the next matching hovertext call overwrites it.
        text.text = string.Empty;
    }


}
