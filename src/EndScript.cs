/*
 * Runs the game's closing sequence. The gnome walks to an anchor, and the troll appears and starts
 * its final dialogue. A spell can fly from a staff to the gnome. The chosen ending is then shown
 * as a result screen followed by three aftermath pages. Public methods start each step, and Update
 * carries it on through flags that wait on movescript.moving, timers, fadescript.Fading and left
 * mouse clicks. setresult has to run before the result screen appears, because resultnow and
 * aftermath read forestpref and humanpref, and aftermath clears both after the last page.
 */
using UnityEngine;
using UnityEngine.UI;

public class EndScript : MonoBehaviour
{

    /// <summary>
    /// Spell target; its position is read on every frame of a cast, both for the flight path and
    /// for the flight duration.
    /// </summary>
    public GameObject gnome; //target
    public GameObject skogsrå;
    public GameObject troll;
    /// <summary>
    /// Point the gnome walks to when startend runs.
    /// </summary>
    public GameObject gnomeanchor; //gnome-to
    /// <summary>
    /// Start point of each spell and one end of the distance that sets flight time.
    /// </summary>
    public GameObject staffposition; //staff-from
    public ParticleSystem gnomehitparticles;
    public Animator trollanimator, gnomeanimator, råanimator;
    public GameObject resultscreen;
    public GameObject interfaces;
    public GameObject inventory;
    public GameObject spell;
    private GameObject spellinstance;
    public Text resulttext;
    public Sprite failresult, goodresult;
    public Image resultimage;
    public GeneralScript generalscript;
    public CounterScript counterscript;
    public MoveScript movescript;
    public AudioScript audioscript;
    public ActiveDialogScript adialogscript;
    public CameraFade fadescript;
    public MainMenu mainmenu;
    /// <summary>
    /// Maps the elapsed fraction of a flight (0 to 1) to how far along the staff-to-gnome line the
    /// spell is, so it sets the spell's easing.
    /// </summary>
    public AnimationCurve animationcurve;
    public SettingsScript settingsscript;
    public SaveScript savescript;
    
    /// <summary>
    /// Set by startend; while true, Update ticks a one-second timer once the gnome has stopped and
    /// calls activatetroll on each tick until the second tick clears it.
    /// </summary>
    private bool starttroll;
    /// <summary>
    /// False until the troll's first tick, so activatetroll can tell whether to show the troll or
    /// start the dialogue; resultnow sets it back to false.
    /// </summary>
    private bool trollistalking;
    /// <summary>
    /// Set by deavtivatetroll; Update hides the troll three seconds later and clears it.
    /// </summary>
    private bool trolltakeaway;
    /// <summary>
    /// These three flags step through toresult: the first call arms a click wait, the click starts
    /// the fade-out, and the end of the fade shows the result.
    /// </summary>
    private bool waitingforclick;
    private bool goingtoresult01;
    private bool goingtoresult02;
    /// <summary>
    /// Ending flags, written only by setresult and cleared by aftermath; both false means the
    /// failure ending.
    /// </summary>
    private bool forestpref, humanpref, bothpref, nopref;
    /// <summary>
    /// resultactive makes each click advance aftermath; aftermathactive makes a click go to
    /// creditsend.
    /// </summary>
    private bool resultactive, aftermathactive;
    /// <summary>
    /// castspellbool drives the spell flight in Update; timetodie, set by trollattack, makes the
    /// next hit play the defeat reaction instead of the flinch.
    /// </summary>
    private bool castspellbool, timetodie;
    /// <summary>
    /// movetime is the seconds spent in the current flight, and wait and fadetime are the troll
    /// timers; each goes back to 0 when its step finishes.
    /// </summary>
    private float movetime, wait, fadetime;
    public int startendtime;
    private float duration;
    /// <summary>
    /// Seconds of flight per world unit of horizontal distance between staff and gnome.
    /// </summary>
    public float speed;
    /// <summary>
    /// Aftermath page counter from 1 to 4, where 4 means all three pages have been shown.
    /// </summary>
    private int aftermathno;

// Start is called before the first frame update
    void Start()
    {
        // Troll and Skogsrå stay hidden until the end sequence shows them.
        troll.SetActive(false);
        skogsrå.SetActive(false);
        starttroll = false;
        startendtime = 30;
        trollistalking = false;
        resultscreen.SetActive(false);
        goingtoresult01 = false;
        goingtoresult02 = false;
        waitingforclick = false;

        resultactive = false;
        aftermathactive = false;
        // Starts at 1 so the first click on the result screen shows the first aftermath page.
        aftermathno = 1;
    }

    // Update is called once per frame
    void Update()
    {
        // wait only grows while the gnome stands still, so the troll appears one second after the
        // walk ends and the dialogue starts one second after that.
        if (starttroll && !movescript.moving)
        {
            wait += Time.deltaTime;
            if (wait >= 1)
            {
                activatetroll();
                wait = 0;
            }
        }

        // fadetime counts only while trolltakeaway is set, which gives the exit animation three
        // seconds before the troll is hidden.
        if (trolltakeaway)
        {
            fadetime += Time.deltaTime;
            if (fadetime >= 3)
            {
                troll.SetActive(false);
                trolltakeaway = false;
                fadetime = 0;
            }
        }

        // A click while waitingforclick is set calls toresult a second time, and that second call
        // starts the fade.
        if (waitingforclick && Input.GetMouseButtonDown(0))
        {
            toresult();
        }

        // Once the fade-out begun by toresult has finished, resultnow swaps the scene for the
        // result screen.
        if (goingtoresult02 && !fadescript.Fading)
        {
            resultnow();
        }

        // Each click on the result screen shows the next aftermath page.
        if (resultactive && Input.GetMouseButtonDown(0))
        {
            aftermath();
        }

        // This check comes after the aftermath one, and GetMouseButtonDown stays true for the
        // whole frame. So the click that finishes the pages sets aftermathactive and reaches
        // creditsend in that same frame.
        if (aftermathactive && Input.GetMouseButtonDown(0))
        {
            mainmenu.creditsend();
            aftermathactive = false;
        }

        if (castspellbool)
        {
            movetime += Time.deltaTime;

            // Flight time is the larger x less the smaller x, times speed: staff at x 6 and
            // gnome at x 3 give 3 × speed seconds. If both x are equal, duration keeps the value
            // from the previous cast.
            float x1, x2;
            x1 = staffposition.transform.position.x;
            x2 = gnome.transform.position.x;
            if (x1 > x2)
            {
                duration = (x1 - x2) * speed;
            }
            else if (x2 > x1)
            {
                duration = (x2 - x1) * speed;
            }
            
            // movetime/duration runs from 0 to just under 1, and the curve turns it into the blend
            // from staff to gnome; with a duration of 0 the flight ends on its first frame.
            if (movetime < duration)
            {
                spell.transform.position = Vector3.Lerp(staffposition.transform.position, gnome.transform.position, animationcurve.Evaluate(movetime/duration));
            }
            else
            {
                // On arrival the spell is snapped onto the gnome and hidden, and the flag is
                // cleared, so one castspell gives exactly one hit.
                castspellbool = false;
                spell.transform.position = gnome.transform.position;
                spell.SetActive(false);
                // timetodie is cleared after a defeat, so later casts flinch unless trollattack
                // sets it again.
                if (!timetodie)
                {
                    gnomeanimator.Play("flinch");
                    audioscript.playsfx("hurt");
                }
                else
                {
                    gnomeanimator.Play("defeated");
                    audioscript.playsfx("defeat");
                    timetodie = false;
                }
                audioscript.playsfx("trollspellhit");
                gnomehitparticles.Play();
                // Reset so the next castspell begins its flight from zero.
                movetime = 0;
            }
        }
    }

    /// <summary>
    /// Update calls this once per second while starttroll holds. The first call shows the troll
    /// with its magic animation, and the second stops the timer and hands over to trollfinal01.
    /// </summary>
    private void activatetroll()
        {
            if (trollistalking==false)
            {
                troll.SetActive(true);
                trollistalking = true;
                trollanimator.Play("trollmagic2");
                audioscript.playsfx("magic");
               
            }
            else
            {
                starttroll = false;
                adialogscript.trollfinal01();
            }

        }
    /// <summary>
    /// Plays the exit animation at once; the troll stays active until Update's three-second
    /// trolltakeaway timer hides it.
    /// </summary>
    public void deavtivatetroll()
        {
            trollanimator.Play("trollmagic");
            audioscript.playsfx("magic");
            trolltakeaway = true;   

        }

    /// <summary>
    /// Only plays the cast animation and sound and stores whether the next hit defeats the gnome;
    /// the spell moves only once castspell is called.
    /// </summary>
    public void trollattack(bool truefalse)
    {
        trollanimator.Play("trollmagic3");
        audioscript.playsfx("trollspellcast");
        timetodie = truefalse;
    }
    
    /// <summary>
    /// Puts the spell at the staff and lets Update move it; movetime is not reset here but when a
    /// flight ends.
    /// </summary>
    public void castspell()
    {
        spell.SetActive(true);
        spell.transform.position = staffposition.transform.position;
        castspellbool = true;
    }

    /// <summary>
    /// Hides the Skogsrå and the inventory, sends the gnome to gnomeanchor and arms starttroll, so
    /// the troll timer begins once movescript reports the walk done.
    /// </summary>
    public void startend()
        {
            skogsrå.SetActive(false);
            movescript.setgotoanchor(gnomeanchor.transform.position); //setting where gnome is to go
            movescript.move();
            generalscript.setinteractopened(true); //hiding menu while movement is happening
            starttroll = true;
            inventory.SetActive(false);
        }

    /// <summary>
    /// Chooses whether the Skogsrå appears and which dialogue follows. Meeting both thresholds
    /// leads to trollfinal04, and meeting only the forest one leads to trollfinal02. Example:
    /// forest 5 against a requirement of 4 and human 2 against 3 takes the second branch.
    /// </summary>
    public void endparttwo()
        {
            if (counterscript.forestpreference>= counterscript.requiredforestpref && counterscript.humanpreference>= counterscript.requiredhumanpref)
        {
            skogsrå.SetActive(true);
            adialogscript.trollfinal04();
            
        }else  if (counterscript.forestpreference >= counterscript.requiredforestpref)
        {
            skogsrå.SetActive(true);
            adialogscript.trollfinal02();
        }
            else   //this may occur also for (counterscript.requiredforestpref>counterscript.forestpreference&&counterscript.requiredhumanpref>counterscript.humanpreference)
            {
                // Any missed forest threshold lands here whatever the human count is, so the
                // human-only case also hides the Skogsrå and uses trollfinal03.
                skogsrå.SetActive(false);
                adialogscript.trollfinal03();
            }
        }

    /// <summary>
    /// 1 is forest only, 2 is human only and 3 is both; any other value leaves the flags as they
    /// were.
    /// </summary>
    public void setresult(int whichone)
    {
        if (whichone==1)
        {
            forestpref = true;
            humanpref = false;
        }else if(whichone==2)
        {
            forestpref = false;
            humanpref = true;
        }else if (whichone==3)
        {
            forestpref = true;
            humanpref = true;
        }
    }

    /// <summary>
    /// Works in two stages: the first call only arms waitingforclick. The next click, caught by
    /// Update, calls it again, which fades to 1 with duration 3 and hands off to resultnow through
    /// goingtoresult02.
    /// </summary>
    public void toresult()
    {
        if (goingtoresult01)
        {
            fadescript.setduration(3);
            fadescript.fadeto(1);
            goingtoresult02 = true;
            waitingforclick = false;
            goingtoresult01 = false;
            
        }
        else
        {
            waitingforclick = true;
            goingtoresult01 = true;
        }
    }

    /// <summary>
    /// Clears the scene, opens the result screen and picks the ending from the two flags. Each of
    /// the three success endings saves its own achievement and plays goodend music, while the
    /// failure ending saves nothing and changes no music. It then fades back in and lets clicks
    /// reach aftermath.
    /// </summary>
    private void resultnow()
    {
        troll.SetActive(false);
        trollistalking = false;
        interfaces.SetActive(false);
        resultscreen.SetActive(true);
        goingtoresult02 = false;
        // Set back to 40 here because aftermath shrinks the font to 30.
        resulttext.fontSize = 40;

        if (forestpref == true && humanpref == true)
        {
            savescript.saveachievement(3);
            audioscript.musicplay("goodend");
            // talklanguage picks one of four texts; any other value leaves resulttext showing
            // whatever it held before.
            if (settingsscript.talklanguage==0)
            {
                resulttext.text = "You stopped the troll\ntogether with the Skogsrå.";
            }else if(settingsscript.talklanguage==1)
            {
                resulttext.text = "Du stoppade trollet\ntillsammans med skogsrået.";
            }else if (settingsscript.talklanguage == 2)
            {
                resulttext.text = "Вместе со Скогсрой\nвы остановили троллиху.";
            }
            else if (settingsscript.talklanguage == 3)
            {
                resulttext.text = "Разом зі Скоґсрою\nви зупинили тролицю.";
            }
        }
        else if (forestpref == true && humanpref == false)
        {
            savescript.saveachievement(1);
            audioscript.musicplay("goodend");
            if (settingsscript.talklanguage == 0)
            {
                resulttext.text = "You persuaded the Skogsrå\nto stop the troll.";
            }else if(settingsscript.talklanguage == 1)
            {
                resulttext.text = "Du övertalade skogsrået\natt stoppa trollet.";
            }
            else if (settingsscript.talklanguage == 2)
            {
                resulttext.text = "Вы уговорили Скогсру\nостановить троллиху.";
            }
            else if (settingsscript.talklanguage == 3)
            {
                resulttext.text = "Ви вмовили Скоґсру\nзупинити тролицю.";
            }

        }
        else if (forestpref == false && humanpref == true)
        {
            savescript.saveachievement(2);
            audioscript.musicplay("goodend");
            if (settingsscript.talklanguage == 0)
            {
                resulttext.text = "You stopped the troll\non your own.";
            }else if(settingsscript.talklanguage == 1)
            {
                resulttext.text = "Du stoppade trollet\npå egen hand.";
            }
            else if (settingsscript.talklanguage == 2)
            {
                resulttext.text = "Вы самостоятельно\nостановили троллиху.";
            }else if (settingsscript.talklanguage == 3)
            {
                resulttext.text = "Ви самостійно\nзупинили тролицю.";
            }
        }
        else
        {
            if (settingsscript.talklanguage == 0)
            {
                resulttext.text = "You failed to stop the troll.";
            }else if(settingsscript.talklanguage == 1)
            {
                resulttext.text = "Du lyckades inte stoppa trollet.";
            }
            else if (settingsscript.talklanguage == 2)
            {
                resulttext.text = "Вам не удалось остановить троллиху.";
            }
            else if (settingsscript.talklanguage == 3)
            {
                resulttext.text = "Вам не вдалося зупинити тролицю.";
            }
        }
        // Fades back in using whatever fade duration was last set, then opens the click path to
        // aftermath.
        fadescript.fadeto(0);
        resultactive = true;
    }

    /// <summary>
    /// Shows page aftermathno (1 to 3) of the epilogue for the ending in the flags, then advances
    /// the counter. Trace: the result screen shows, and clicks one, two and three show pages 1, 2
    /// and 3. On the fourth click aftermathno is 4, no text branch matches and page 3 stays on
    /// screen while the state resets.
    /// </summary>
    private void aftermath()
    {
        // Smaller than resultnow's 40 so the longer epilogue lines fit.
        resulttext.fontSize = 30;
        // Branches match resultnow's: both flags, forest only, human only, and otherwise the
        // failure epilogue.
        if (forestpref == true && humanpref == true)
        {
            if (aftermathno==1)
            {
                if (settingsscript.talklanguage==0)
                {
                    resulttext.text = "Nisse and the Skogsrå kept visiting one another over the years,\nand helped each other whenever needed.";
                }else if (settingsscript.talklanguage==1)
                {
                    resulttext.text = "Nisse och skogsrået fortsatte besöka varandra genom åren,\noch hjälptes åt när någon av dem behövde hjälp.";
                }else if (settingsscript.talklanguage == 2)
                {
                    resulttext.text = "Ниссе и Скогсра навещали друг друга много лет\n\nи помогали, когда нужно было.";
                }else if (settingsscript.talklanguage == 3)
                {
                    resulttext.text = "Ніссе і Скоґсра навідували один одну протягом багатьох років\n\nі допомагали, коли була потреба.";
                }
            }else if (aftermathno == 2)
            {
                if (settingsscript.talklanguage == 0)
                {
                    resulttext.text = "The human girl was a healthy and strong child, and the apple of her parents' eyes.\n\nShe was soon followed by plenty of brothers and sisters.";
                }
                else if (settingsscript.talklanguage == 1)
                {
                    resulttext.text = "Människobarnet var friskt och starkt, och sina föräldrars ögonsten.\n\nHon följdes snart av många bröder och systrar.";
                }else if (settingsscript.talklanguage == 2)
                {
                    resulttext.text = "Человеческая девочка росла здоровой и хорошенькой.\n\nВскоре у неё появилось много братиков и сестричек.";
                }
                else if (settingsscript.talklanguage == 3)
                {
                    resulttext.text = "Людське дівча росло здоровенькою і милою.\n\nНезабаром у неї з’явилося багато братиків та сестричок.";
                }
            }else if (aftermathno == 3)
            {
                if (settingsscript.talklanguage == 0)
                {
                    resulttext.text = "The troll was never seen close to the farm again.";
                }
                else if (settingsscript.talklanguage == 1)
                {
                    resulttext.text = "Trollet sågs aldrig till nära gården igen.";
                }else if (settingsscript.talklanguage == 2)
                {
                    resulttext.text = "Троллиху больше никогда не видели возле фермы.";
                }else if (settingsscript.talklanguage == 3)
                {
                    resulttext.text = "Тролицю більше ніколи не бачили коло ферми.";
                }
            }
        }
        else if (forestpref == true && humanpref == false)
        {
            if (aftermathno == 1)
            {
                if (settingsscript.talklanguage == 0)
                {
                    resulttext.text = "The troll stayed away for quite some time from the farm,\nand meanwhile, the human girl grew strong and tall.";
                }
                else if (settingsscript.talklanguage == 1)
                {
                    resulttext.text = "Trollet höll sig borta från gården länge,\noch under tiden växte sig människobarnet stort och starkt.";
                }else if (settingsscript.talklanguage == 2)
                {
                    resulttext.text = "Троллиха держалась вдали от фермы,\nа человеческая девочка выросла сильной и стройной.";
                }
                else if (settingsscript.talklanguage == 3)
                {
                    resulttext.text = "Тролиця трималася подалі від ферми,\nа людське дівча виросло у сильну та струнку красуню.";
                }
            }
            else if (aftermathno == 2)
            {
                if (settingsscript.talklanguage == 0)
                {
                    resulttext.text = "During that time, the power of the Skogsrå grew.\n\nShe had more strength than ever, and often proved hard for Nisse to reason with.";
                }
                else if (settingsscript.talklanguage == 1)
                {
                    resulttext.text = "Under tiden växte skogsråets makt.\n\nHon hade mer kraft än någonsin, och visade sig ofta svår för Nisse att resonera med.";
                }else if (settingsscript.talklanguage == 2)
                {
                    resulttext.text = "Тем временем Скогсра набиралась сил.\n\nОна стала настолько сильной, что часто Ниссе трудно было сдержать её темперамент.";
                }
                else if (settingsscript.talklanguage == 3)
                {
                    resulttext.text = "Скоґсра, тим часом, набиралася сили.\n\nВона стала настільки могутньою, що іноді Ніссе ледве вдавалося стримати її темперамент.";
                }
            }
            else if (aftermathno == 3)
            {
                if (settingsscript.talklanguage == 0)
                {
                    resulttext.text = "Nisse even suspected that she was behind the disappearance of the human father, many years later.\n\nBut that is a story for another time...";
                }
                else if (settingsscript.talklanguage == 1)
                {
                    resulttext.text = "Nisse misstänkte till och med att hon låg bakom människomannens försivnnande, många år senare.\n\nMen det är en annan historia...";
                }else if (settingsscript.talklanguage == 2)
                {
                    resulttext.text = "Ниссе подозревал, что именно она виновата в исчезновении отца девочки через несколько лет.\n\nНо это уже совершенно другая история...";
                }
                else if (settingsscript.talklanguage == 3)
                {
                    resulttext.text = "Ніссе підозрював, що саме вона винна у зникненні батька дівчинки через декілька років.\n\nАле це вже зовсім інша історія...";
                }
            }
        }
        else if (forestpref == false && humanpref == true)
        {
            if (aftermathno == 1)
            {
                if (settingsscript.talklanguage == 0)
                {
                    resulttext.text = "It was several years before the troll was heard from again.\n\nThat time, it was the human's second child it wanted.";
                }
                else if (settingsscript.talklanguage == 1)
                {
                    resulttext.text = "Det dröjde många år innan trollet återvände.\n\nDen gången var det människornas nästfödda barn det ville ha.";
                }
                else if (settingsscript.talklanguage == 2)
                {
                    resulttext.text = "Прошло несколько лет, и троллиха снова появилась.\n\nВ это время женщина была на сносях с вторым ребёнком.";
                }
                else if (settingsscript.talklanguage == 3)
                {
                    resulttext.text = "За кілька років тролиця знову повернулася.\n\nУ цей час жінка з ферми була вагітною другою дитиною.";
                }
            }else if (aftermathno == 2)
            {
                if (settingsscript.talklanguage == 0)
                {
                    resulttext.text = "Nisse called upon the aid of the Skogsrå - the guardian of the forest.\n\nHowever, their relation was strained by the carelessness of the humans, and she was not inclined to help.";
                }
                else if (settingsscript.talklanguage == 1)
                {
                    resulttext.text = "Nisse bad skogsrået om hjälp.\n\nDeras relation var dock vid det laget så ansträngd på grund av människornas handlingar, att hon inte ville bistå honom.";
                }else if (settingsscript.talklanguage == 2)
                {
                    resulttext.text = "Ниссе позвал на помощь Скогсру.\n\nНо из-за того, что их отношения всегда были натянутыми, защитница леса отказалась помочь.";
                }else if (settingsscript.talklanguage == 3)
                {
                    resulttext.text = "Ніссе покликав Скоґсру на допомогу.\n\nАле їх стосунки завжди буди напруженими, тому захисниця лісу відмовилася допомагати.";
                }
            }
            else if (aftermathno == 3)
            {
                if (settingsscript.talklanguage == 0)
                {
                    resulttext.text = "Therefore, Nisse had to face the troll alone once more.\n\nBut that is a story for another time...";
                }
                else if (settingsscript.talklanguage == 1)
                {
                    resulttext.text = "Nisse var därför tvungen att möta trollet ensam än en gång.\n\nMen det är en annan historia...";
                }
                else if (settingsscript.talklanguage == 2)
                {
                    resulttext.text = "Поэтому Ниссе снова пришлось сражаться с троллихой в одиночку.\n\nНо это уже совершенно другая история...";
                }
                else if (settingsscript.talklanguage == 3)
                {
                    resulttext.text = "Саме тому Ніссе знову довелося боротися з тролицею самостійно. \n\nАле це вже зовсім інша історія...";
                }
            }

        }
        else
        {
            if (aftermathno == 1)
            {
                if (settingsscript.talklanguage == 0)
                {
                    resulttext.text = "The troll carried the human child with it out into the forest.\n\nThere, it attempted to raise it as one of its own.";
                }
                else if (settingsscript.talklanguage == 1)
                {
                    resulttext.text = "Trollet förde med sig mäniskobarnet ut i skogen.\n\nDär försökte det ta hand om det som ett av sina egna.";
                }else if (settingsscript.talklanguage == 2)
                {
                    resulttext.text = "Троллиха забрала человеческое дитя с собой в лес\n\nи попыталась воспитать его как своё.";
                }
                else if (settingsscript.talklanguage == 3)
                {
                    resulttext.text = "Тролиця забрала людську дитину у ліс\n\nі намагалася виховати її, як свою.";
                }
            }
            else if (aftermathno == 2)
            {
                if (settingsscript.talklanguage == 0)
                {
                    resulttext.text = "Just as Nisse had predicted,\nthe humans tried to get rid of the changeling left in their baby's place by burning it in an open fire.";
                }
                else if (settingsscript.talklanguage == 1)
                {
                    resulttext.text = "Precis som Nisse hade förutspått,\nförsökte människorna göra sig av med bortbytingen genom att bränna den i öppna spisen.";
                }else if (settingsscript.talklanguage == 2)
                {
                    resulttext.text = "Как Ниссе и предсказывал,\nлюди увидели подмену и сожгли ребёнка троллей в очаге.";
                }
                else if (settingsscript.talklanguage == 3)
                {
                    resulttext.text = "Як Ніссе і передбачав,\nлюди розпізнали підміну і спалили дитя тролів у вогні.";
                }
            }
            else if (aftermathno == 3)
            {
                if (settingsscript.talklanguage == 0)
                {
                    resulttext.text = "The troll came rushing back as they did this,\ncursing their cruelty.\n\nBut that is a story for another time...";
                }
                else if (settingsscript.talklanguage == 1)
                {
                    resulttext.text = "Trollet kom inrusande när de gjorde detta,\noch förbannade deras grymhet.\n\nMen det är en annan historia...";
                }else if (settingsscript.talklanguage == 2)
                {
                    resulttext.text = "Троллиха примчалась к дому,\nпроклиная их жестокость.\n\nНо это уже совершенно другая история...";
                }else if (settingsscript.talklanguage == 3)
                {
                    resulttext.text = "Тролиця одразу ж з’явилася на фермі, \nосипаючи людей прокльонами.\n\nАле це вже зовсім інша історія...";
                }
            }
        }

        // Checked after the text step, so 4 is only seen once page 3 has been shown and another
        // click arrives.
        if (aftermathno == 4)
        {
            aftermathno = 1;
            resultactive = false;
            aftermathactive = true;
            // Cleared so a later run shows the failure ending unless setresult is called again.
            forestpref = false;
            humanpref = false;
            savescript.saveachievement(6);
        }
        else
        {
            aftermathno += 1;
        }
        
    }


}
