/*
 * Runs the game from the main camera. It steers the camera between a menu view, a desk view and a
 * close look at the fax, and it drives a two-level story as a step machine. Odd steps print a
 * prompt through ZettelManager. Even steps wait until ClickToken supplies a choice, then subtract
 * casualties, move the army to the next camp and print the outcome. Every step waits for
 * zm.canPrint, so pages come out one after another. A defeat prints the defeat text, reopens the
 * menu and raises playerLevel, so the next run reveals one more token.
 */
using UnityEngine;

public class GameController : MonoBehaviour
{
    bool lookAtFax = false;
    bool inMenu = true;
    /// <summary>
    /// Set on defeat; together with deadPrinted it orders the defeat page and the return to the
    /// menu in Update.
    /// </summary>
    bool waitForDeath = false;
    bool deadPrinted = false;
    public GameObject map;
    public GameObject lagerPrefab;
    public GameObject armyPrefab;

    public GameObject lookLeft;
    public GameObject lookLeftClose;
    public GameObject lookRight;
    public GameObject lookRightClose;
    public GameObject lookMiddle;
    public GameObject lookUp;
    public GameObject lookFax;
    public GameObject lookMenu;

    Sound sound;

    /// <summary>
    /// Camera pose for the menu; Start jumps here, and Update glides back here whenever inMenu is
    /// set.
    /// </summary>
    Vector3 MenuPosition = new Vector3(-1.8f, 1.3f, -1.3f);

    /// <summary>
    /// Camps of the current level, in the order the army visits them; each level's step 0 rebuilds
    /// the array and NextLevel destroys them.
    /// </summary>
    GameObject[] camps;
    ZettelManager zm;
    ArmyController am;
    /// <summary>
    /// A single army instance, created in Start and reused across levels and runs; only its
    /// position is reset per level.
    /// </summary>
    GameObject army;

    /// <summary>
    /// 0 before the first START, 1 or 2 while playing, 3 after level 2 is finished, and -1 after a
    /// defeat; Update runs a level routine only for 1 or 2.
    /// </summary>
    int level = 0;
    /// <summary>
    /// Current step of the level: even steps above 0 wait for a choice, and odd steps print the
    /// next prompt.
    /// </summary>
    int levelStep = 0;
    /// <summary>
    /// Highest step already carried out, starting at -1; each block requires lSDone below its own
    /// number, so a finished step cannot fire twice.
    /// </summary>
    int lSDone = -1;
    /// <summary>
    /// Number of tokens InitGame reveals, from 1 to 8; it rises by one with each defeat, so the
    /// first run shows two tokens and the run after one defeat shows three.
    /// </summary>
    int playerLevel = 2; //default 2
    /// <summary>
    /// Name of the last clicked token; empty means no choice yet, and each even step waits until it
    /// is filled, then clears it.
    /// </summary>
    string token = "";
    Vector3 basePosition;
    /// <summary>
    /// Remaining forces in percent; the pages show it clamped at 0, and CheckDead treats 0 or below
    /// as a defeat.
    /// </summary>
    int EinheitenÜbrig = 100;

    void Start()
    {
        sound = GameObject.Find("Soundplayer").GetComponent<Sound>();

        // The camera's own scene position is stored as basePosition before the move to the menu,
        // so the desk view can later return to it.
        army = Instantiate(armyPrefab);
        zm = this.gameObject.GetComponent<ZettelManager>();
        am = army.GetComponent<ArmyController>();
        basePosition = this.gameObject.transform.position;

        //toMenu
        this.gameObject.transform.position = MenuPosition;
        this.gameObject.transform.LookAt(lookMenu.transform.position);
    }

    void Update()
    {
        //inputs
        if (Input.GetKeyDown(KeyCode.Mouse1) && !inMenu) lookAtFax = !lookAtFax; //lookAtFax toggle

        // Calculate the direction to look at based on mouse position
        Vector3 lookPosition = Vector3.zero;
        // Viewport x and y run from 0 to 1, and the outer edges are checked first. So x = 0.95
        // picks lookRight, x = 0.85 picks lookRightClose, x = 0.15 picks lookLeftClose, and x
        // between 0.2 and 0.8 with y above 0.9 picks lookUp.
        Vector3 mouseViewport = Camera.main.ScreenToViewportPoint(Input.mousePosition);
        if (mouseViewport.x < 0.1f && !inMenu) lookPosition = lookLeft.transform.position - this.gameObject.transform.position;
        else if (mouseViewport.x > 0.9 && !inMenu) lookPosition = lookRight.transform.position - this.gameObject.transform.position;
        else if (mouseViewport.x > 0.8 && !inMenu) lookPosition = lookRightClose.transform.position - this.gameObject.transform.position;
        else if (mouseViewport.x < 0.2 && !inMenu) lookPosition = lookLeftClose.transform.position - this.gameObject.transform.position;
        else if (mouseViewport.y > 0.9 && !inMenu) lookPosition = lookUp.transform.position - this.gameObject.transform.position;
        else if (!inMenu) lookPosition = lookMiddle.transform.position - this.gameObject.transform.position;

        // While the fax view is on, the camera slides at 1 unit per second to a fixed spot in
        // front of the fax, and the fax target replaces the direction chosen by the edges.
        if (lookAtFax && !inMenu)
        {
            this.gameObject.transform.position = Vector3.MoveTowards(
               this.gameObject.transform.position,
               new Vector3(0.767f, 1.111f, -0.212f),
               (1 / 1f) * Time.deltaTime
           );
            lookPosition = lookFax.transform.position - this.gameObject.transform.position;
        }
        else if (!inMenu)
        {
            // Otherwise the camera slides back to the desk position captured in Start.
            this.gameObject.transform.position = Vector3.MoveTowards(
               this.gameObject.transform.position,
               basePosition,
               (1 / 1f) * Time.deltaTime
           );
        }

        // Escape quits in every state, including in the middle of a level.
        if (Input.GetKeyDown(KeyCode.Escape)) Application.Quit();

        // The menu overrides both the look target and the camera position, so mouse edges and the
        // fax toggle have no effect there.
        if (inMenu)
        {
            lookPosition = lookMenu.transform.position - this.gameObject.transform.position;
            this.gameObject.transform.position = Vector3.MoveTowards(
                this.gameObject.transform.position,
                MenuPosition,
                (1 / 1f) * Time.deltaTime
            );
        }

        // RotateTowards turns the current forward vector by at most singleStep radians, about one
        // radian per second, so the view eases towards lookPosition instead of snapping.
        float singleStep = (1 / 1f) * Time.deltaTime;
        Vector3 newDirection = Vector3.RotateTowards(transform.forward, lookPosition, singleStep, 0.0f);
        transform.rotation = Quaternion.LookRotation(newDirection);

        // Game
        if (level == 1) DoLevel1();
        // Both checks run in the same frame, so when DoLevel1 ends and NextLevel raises level to
        // 2, DoLevel2 starts at once.
        if (level == 2) DoLevel2();

        // First stage: once the printer is free after the last outcome page, the defeat text is
        // printed a single time.
        if (waitForDeath && zm.canPrint && !deadPrinted) //wenn tod und text done
        {
            zm.Print(Story.GetDefeatText(), false);
            deadPrinted = true;
        }

        // Second stage: when the printer is free again, the menu reopens; this repeats each frame
        // until START clears waitForDeath.
        if (waitForDeath && deadPrinted && zm.canPrint) //wenn tod udn text gedruckt
        {
            inMenu = true;
        }
    }

    /// <summary>
    /// Restarts the step machine at level 1 without touching forces, camps or tokens.
    /// </summary>
    private void ResetBoard()
    {
        levelStep = 0;
        lSDone = -1;
        level = 1;
    }

    /// <summary>
    /// Resets both step counters for the next level and destroys this level's camps; the army stays
    /// where it is until the next step 0 places it.
    /// </summary>
    private void NextLevel()
    {
        levelStep = 0;
        lSDone = -1;
        level++;
        foreach (GameObject lager in camps) Destroy(lager);
    }

    /// <summary>
    /// Runs every frame while level is 1, with five prompts and five choices, one per camp. The
    /// blocks are checked in order, so a block that advances levelStep can let the next block run
    /// in the same call if that block's conditions hold.
    /// </summary>
    private void DoLevel1()
    {
        // Step 0 places the army at the start, replaces any old move target (which ends up 0.17
        // above this point), spawns five camps under the map and prints the opening page.
        if (levelStep == 0 && lSDone < 0)
        {
            token = "";
            //init loops
            army.transform.position = new Vector3(-0.767f, 0.687f, -0.227f);
            am.MoveToTarget(new Vector3(-0.767f, 0.687f, -0.227f));
            camps = new GameObject[5];
            // Camp positions are local to the map, so they follow wherever the map is placed.
            camps[0] = Instantiate(lagerPrefab, map.transform);
            camps[0].transform.localPosition = new Vector3(-0.35f, 0, 0.1f);
            camps[1] = Instantiate(lagerPrefab, map.transform);
            camps[1].transform.localPosition = new Vector3(-0.1f, 0, 0.25f);
            camps[2] = Instantiate(lagerPrefab, map.transform);
            camps[2].transform.localPosition = new Vector3(0, 0, -0.25f);
            camps[3] = Instantiate(lagerPrefab, map.transform);
            camps[3].transform.localPosition = new Vector3(0.3f, 0, -0.15f);
            camps[4] = Instantiate(lagerPrefab, map.transform);
            camps[4].transform.localPosition = new Vector3(0.3f, 0f, 0.2f);
            
            zm.Print(Story.GetStartText(level, 0, ""), false);
            lSDone = 0;
            levelStep = 1;
        }
        if (levelStep == 1 && lSDone < 1 && zm.canPrint)
        {
            zm.Print(Story.GetStartText(level, 1, ""), false);
            lSDone++;
            levelStep++;
        }
        if (levelStep == 2 && lSDone < 2 && !token.Equals("") && zm.canPrint)
        {
            // Example: with forces at 100 and Story.Casualties returning 30, forces drop to 70 and
            // the page ends with "You have 70% of your forces left".
            EinheitenÜbrig -= Story.Casualties(1, token);
            am.MoveToTarget(camps[0].transform.position);
            zm.Print(Story.GetEndText(level, 1, token) + "\n \nYou have " + Mathf.Max(EinheitenÜbrig, 0) + "% of your forces left", false);
            // On defeat the method returns before counting the step, so level -1 set by PlayerDead
            // stops further calls and InitGame later resets levelStep.
            if (CheckDead()) return;
            lSDone++;
            token = "";
            levelStep++;
        }
        if (levelStep == 3 && lSDone < 3 && zm.canPrint)
        {
            zm.Print(Story.GetStartText(level, 2, ""), false);
            lSDone++;
            levelStep++;
        }
        if (levelStep == 4 && lSDone < 4 && !token.Equals("") && zm.canPrint)
        {
            EinheitenÜbrig -= Story.Casualties(2, token);
            am.MoveToTarget(camps[1].transform.position);
            zm.Print(Story.GetEndText(level, 2, token) + "\n \nYou have " + Mathf.Max(EinheitenÜbrig, 0) + "% of your forces left", false);
            if (CheckDead()) return;
            lSDone++;
            token = "";
            levelStep++;
        }
        if (levelStep == 5 && lSDone < 5 && zm.canPrint)
        {
            // From here on the prompt gets the current token, which the previous outcome cleared,
            // so it is empty unless a token was clicked in the meantime.
            zm.Print(Story.GetStartText(level, 3, token), false);
            lSDone++;
            levelStep++;
        }
        if (levelStep == 6 && lSDone < 6 && !token.Equals("") && zm.canPrint)
        {
            EinheitenÜbrig -= Story.Casualties(3, token);
            am.MoveToTarget(camps[2].transform.position);
            zm.Print(Story.GetEndText(level, 3, token) + "\n \nYou have " + Mathf.Max(EinheitenÜbrig, 0) + "% of your forces left", false);
            if (CheckDead()) return;
            lSDone++;
            token = "";
            levelStep++;
        }
        if (levelStep == 7 && lSDone < 7 && zm.canPrint)
        {
            zm.Print(Story.GetStartText(level, 4, token), false);
            lSDone++;
            levelStep++;
        }
        if (levelStep == 8 && lSDone < 8 && !token.Equals("") && zm.canPrint)
        {
            EinheitenÜbrig -= Story.Casualties(4, token);
            am.MoveToTarget(camps[3].transform.position);
            zm.Print(Story.GetEndText(level, 4, token) + "\n \nYou have " + Mathf.Max(EinheitenÜbrig, 0) + "% of your forces left", false);
            if (CheckDead()) return;
            lSDone++;
            token = "";
            levelStep++;
        }
        if (levelStep == 9 && lSDone < 9 && zm.canPrint)
        {
            zm.Print(Story.GetStartText(level, 5, token), false);
            lSDone++;
            levelStep++;
        }
        if (levelStep == 10 && lSDone < 10 && !token.Equals("") && zm.canPrint)
        {
            EinheitenÜbrig -= Story.Casualties(5, token);
            am.MoveToTarget(camps[4].transform.position);
            zm.Print(Story.GetEndText(level, 5, token) + "\n \nYou have " + Mathf.Max(EinheitenÜbrig, 0) + "% of your forces left", false);
            if (CheckDead()) return;
            lSDone++;
            token = "";
            levelStep++;
        }
        // This block needs no lSDone guard because NextLevel changes level, so it runs only once.
        if (levelStep == 11 && zm.canPrint)
        {
            NextLevel();
        }
    }

    /// <summary>
    /// Works like DoLevel1, but with six camps and six choices; each choice passes its own casualty
    /// index to Story.Casualties, for example 5 for the first and 1 for the last.
    /// </summary>
    private void DoLevel2()
    {
        if (levelStep == 0 && lSDone < 0)
        {
            token = "";
            //init loops
            army.transform.position = new Vector3(-1f, 0.687f, 0.3f);
            am.MoveToTarget(new Vector3(-1f, 0.687f, 0.3f));
            camps = new GameObject[6];
            camps[0] = Instantiate(lagerPrefab, map.transform);
            camps[0].transform.localPosition = new Vector3(-0.3f, 0.6f, 0);
            camps[1] = Instantiate(lagerPrefab, map.transform);
            camps[1].transform.localPosition = new Vector3(-0.1f, 0.6f, -0.35f);
            camps[2] = Instantiate(lagerPrefab, map.transform);
            camps[2].transform.localPosition = new Vector3(0f, 0.6f, -0.1f);
            camps[3] = Instantiate(lagerPrefab, map.transform);
            camps[3].transform.localPosition = new Vector3(0.3f, 0.6f, -0.3f);
            camps[4] = Instantiate(lagerPrefab, map.transform);
            camps[4].transform.localPosition = new Vector3(0.3f, 0.6f, 0.3f);
            camps[5] = Instantiate(lagerPrefab, map.transform);
            camps[5].transform.localPosition = new Vector3(-0.05f, 0.6f, 0.3f);

            // Level 2 begins with 50 points of reinforcement, so 20 left after level 1 becomes 70
            // before the opening page is printed.
            EinheitenÜbrig += 50;
            zm.Print(Story.GetStartText(level, 0, "") + "\n \nYou have " + Mathf.Max(EinheitenÜbrig, 0) + "% of your forces left", false);
            if (CheckDead()) return;
            lSDone = 0;
            levelStep = 1;
        }
        if (levelStep == 1 && lSDone < 1 && zm.canPrint)
        {
            zm.Print(Story.GetStartText(level, 1, ""), false);
            lSDone++;
            levelStep++;
        }
        if (levelStep == 2 && lSDone < 2 && !token.Equals("") && zm.canPrint)
        {
            EinheitenÜbrig -= Story.Casualties(5, token);
            am.MoveToTarget(camps[0].transform.position);
            zm.Print(Story.GetEndText(level, 1, token) + "\n \nYou have " + Mathf.Max(EinheitenÜbrig, 0) + "% of your forces left", false);
            if (CheckDead()) return;
            lSDone++;
            token = "";
            levelStep++;
        }
        if (levelStep == 3 && lSDone < 3 && zm.canPrint)
        {
            zm.Print(Story.GetStartText(level, 2, ""), false);
            lSDone++;
            levelStep++;
        }
        if (levelStep == 4 && lSDone < 4 && !token.Equals("") && zm.canPrint)
        {
            EinheitenÜbrig -= Story.Casualties(3, token);
            am.MoveToTarget(camps[1].transform.position);
            zm.Print(Story.GetEndText(level, 2, token) + "\n \nYou have " + Mathf.Max(EinheitenÜbrig, 0) + "% of your forces left", false);
            if (CheckDead()) return;
            lSDone++;
            token = "";
            levelStep++;
        }
        if (levelStep == 5 && lSDone < 5 && zm.canPrint)
        {
            zm.Print(Story.GetStartText(level, 3, token), false);
            lSDone++;
            levelStep++;
        }
        if (levelStep == 6 && lSDone < 6 && !token.Equals("") && zm.canPrint)
        {
            EinheitenÜbrig -= Story.Casualties(3, token);
            am.MoveToTarget(camps[2].transform.position);
            zm.Print(Story.GetEndText(level, 3, token) + "\n \nYou have " + Mathf.Max(EinheitenÜbrig, 0) + "% of your forces left", false);
            if (CheckDead()) return;
            lSDone++;
            token = "";
            levelStep++;
        }
        if (levelStep == 7 && lSDone < 7 && zm.canPrint)
        {
            zm.Print(Story.GetStartText(level, 4, token), false);
            lSDone++;
            levelStep++;
        }
        if (levelStep == 8 && lSDone < 8 && !token.Equals("") && zm.canPrint)
        {
            EinheitenÜbrig -= Story.Casualties(4, token);
            am.MoveToTarget(camps[3].transform.position);
            zm.Print(Story.GetEndText(level, 4, token) + "\n \nYou have " + Mathf.Max(EinheitenÜbrig, 0) + "% of your forces left", false);
            if (CheckDead()) return;
            lSDone++;
            token = "";
            levelStep++;
        }
        if (levelStep == 9 && lSDone < 9 && zm.canPrint)
        {
            zm.Print(Story.GetStartText(level, 5, token), false);
            lSDone++;
            levelStep++;
        }
        if (levelStep == 10 && lSDone < 10 && !token.Equals("") && zm.canPrint)
        {
            EinheitenÜbrig -= Story.Casualties(5, token);
            am.MoveToTarget(camps[4].transform.position);
            zm.Print(Story.GetEndText(level, 5, token) + "\n \nYou have " + Mathf.Max(EinheitenÜbrig, 0) + "% of your forces left", false);
            if (CheckDead()) return;
            lSDone++;
            token = "";
            levelStep++;
        }
        if (levelStep == 11 && lSDone < 11 && zm.canPrint)
        {
            zm.Print(Story.GetStartText(level, 6, token), false);
            lSDone++;
            levelStep++;
        }
        if (levelStep == 12 && lSDone < 12 && !token.Equals("") && zm.canPrint)
        {
            EinheitenÜbrig -= Story.Casualties(1, token);
            am.MoveToTarget(camps[5].transform.position);
            zm.Print(Story.GetEndText(level, 6, token) + "\n \nYou have " + Mathf.Max(EinheitenÜbrig, 0) + "% of your forces left", false);
            if (CheckDead()) return;
            lSDone++;
            token = "";
            levelStep++;
        }
        // After the sixth outcome, level becomes 3, which neither routine handles. The closing
        // page is printed with the flag set to true, and the fax sound is stopped.
        if (levelStep == 13 && zm.canPrint)
        {
            NextLevel();
            zm.Print(Story.GetStartText(2, 7, ""), true);
            sound.stopFaxSound();
        }
    }

    /// <summary>
    /// Plays the artillery and lightbulb sounds and pushes the lamp shade along x and the tube
    /// along z with a force of 200. Both objects are looked up by name on each call and need a
    /// Rigidbody.
    /// </summary>
    public void ShakeLampenSchirm()
    {
        sound.playArtillerySound();
        sound.playLightbulbSound();
        GameObject.Find("lampenschirm").GetComponent<Rigidbody>().AddForce(200.0f, 0.0f, 0.0f);
        GameObject.Find("leuchtstoffroehreRB").GetComponent<Rigidbody>().AddForce(0.0f, 0.0f, 200.0f);
    }

    /// <summary>
    /// Entry point for every menu button. START resets the defeat and view flags, rebuilds the
    /// board and runs level 1's step 0. EXIT quits. Any other name is stored as the pending choice
    /// for the next even step.
    /// </summary>
    public void ClickToken(string tokenName)
    {
        if (tokenName == "START")
        {
            deadPrinted = false;
            waitForDeath = false;
            lookAtFax = false;
            inMenu = false;
            InitGame();
            EinheitenÜbrig = 100;
            // InitGame already sets these values; calling DoLevel1 here runs step 0 in this frame
            // instead of waiting for the next Update.
            level = 1;
            DoLevel1();
        }
        else if (tokenName == "EXIT") Application.Quit();
        else token = tokenName;
    }

    /// <summary>
    /// A result of exactly 0 already counts as a defeat, for example 30 forces minus 30 casualties.
    /// </summary>
    private bool CheckDead() //returns true when dead
    {
        if (EinheitenÜbrig <= 0)
        {
            PlayerDead();
            return true;
        }
        return false;
    }

    /// <summary>
    /// Stops the level routines by setting level to -1, starts the defeat sequence in Update,
    /// unlocks one more token for the next run and drops any pending choice. Forces become 1 until
    /// START sets them back to 100.
    /// </summary>
    private void PlayerDead()
    {
        EinheitenÜbrig = 1;
        level = -1;
        waitForDeath = true;
        playerLevel++;
        token = "";
    }

    /// <summary>
    /// Hides all eight tokens and info panels by moving them to (100, 100, 100), then brings back
    /// the first playerLevel of each. With playerLevel 3, only tokens and infos 1 to 3 return. All
    /// sixteen objects are found by name.
    /// </summary>
    private void InitGame()
    {
        level = 1;
        levelStep = 0;
        lSDone = -1;
        EinheitenÜbrig = 100;
        //Tokens ausblenden
        GameObject token1 = GameObject.Find("Token1");
        GameObject token2 = GameObject.Find("Token2");
        GameObject token3 = GameObject.Find("Token3");
        GameObject token4 = GameObject.Find("Token4");
        GameObject token5 = GameObject.Find("Token5");
        GameObject token6 = GameObject.Find("Token6");
        GameObject token7 = GameObject.Find("Token7");
        GameObject token8 = GameObject.Find("Token8");
        token1.transform.position = new Vector3(100, 100, 100);
        token2.transform.position = new Vector3(100, 100, 100);
        token3.transform.position = new Vector3(100, 100, 100);
        token4.transform.position = new Vector3(100, 100, 100);
        token5.transform.position = new Vector3(100, 100, 100);
        token6.transform.position = new Vector3(100, 100, 100);
        token7.transform.position = new Vector3(100, 100, 100);
        token8.transform.position = new Vector3(100, 100, 100);
        // Tokens form two columns at x 0.2 and 0.5 and four rows, 0.25 apart along z, in world
        // space.
        if (playerLevel >= 1) token1.transform.position = new Vector3(0.2f, 0.6f, 0.35f);
        if (playerLevel >= 2) token2.transform.position = new Vector3(0.5f, 0.6f, 0.35f);
        if (playerLevel >= 3) token3.transform.position = new Vector3(0.2f, 0.6f, 0.1f);
        if (playerLevel >= 4) token4.transform.position = new Vector3(0.5f, 0.6f, 0.1f);
        if (playerLevel >= 5) token5.transform.position = new Vector3(0.2f, 0.6f, -0.15f);
        if (playerLevel >= 6) token6.transform.position = new Vector3(0.5f, 0.6f, -0.15f);
        if (playerLevel >= 7) token7.transform.position = new Vector3(0.2f, 0.6f, -0.4f);
        if (playerLevel >= 8) token8.transform.position = new Vector3(0.5f, 0.6f, -0.4f);
        //Infos ausblenden
        GameObject info1 = GameObject.Find("Info1");
        GameObject info2 = GameObject.Find("Info2");
        GameObject info3 = GameObject.Find("Info3");
        GameObject info4 = GameObject.Find("Info4");
        GameObject info5 = GameObject.Find("Info5");
        GameObject info6 = GameObject.Find("Info6");
        GameObject info7 = GameObject.Find("Info7");
        GameObject info8 = GameObject.Find("Info8");
        info1.transform.localPosition = new Vector3(100, 100, 100);
        info2.transform.localPosition = new Vector3(100, 100, 100);
        info3.transform.localPosition = new Vector3(100, 100, 100);
        info4.transform.localPosition = new Vector3(100, 100, 100);
        info5.transform.localPosition = new Vector3(100, 100, 100);
        info6.transform.localPosition = new Vector3(100, 100, 100);
        info7.transform.localPosition = new Vector3(100, 100, 100);
        info8.transform.localPosition = new Vector3(100, 100, 100);
        // Each token is placed again at the same spot together with its info. Infos use local
        // space and step 0.25 down in y, and infos 5 to 8 are shifted 1.2 along z.
        if (playerLevel >= 1)
        {
            token1.transform.position = new Vector3(0.2f, 0.6f, 0.35f);
            info1.transform.localPosition = new Vector3(0f, 0.25f, 0);
        }
        if (playerLevel >= 2)
        {
            token2.transform.position = new Vector3(0.5f, 0.6f, 0.35f);
            info2.transform.localPosition = new Vector3(0f, 0f, 0);
        } 
        if (playerLevel >= 3)
        {
            token3.transform.position = new Vector3(0.2f, 0.6f, 0.1f);
            info3.transform.localPosition = new Vector3(0f, -0.25f, 0);
        }
        if (playerLevel >= 4)
        {
            token4.transform.position = new Vector3(0.5f, 0.6f, 0.1f);
            info4.transform.localPosition = new Vector3(0f, -0.5f, 0);
        }
        if (playerLevel >= 5)
        {
            token5.transform.position = new Vector3(0.2f, 0.6f, -0.15f);
            info5.transform.localPosition = new Vector3(0f, 0.25f, 1.2f);
        }
        if (playerLevel >= 6)
        {
            token6.transform.position = new Vector3(0.5f, 0.6f, -0.15f);
            info6.transform.localPosition = new Vector3(0f, 0f, 1.2f);
        }
        if (playerLevel >= 7)
        {
            token7.transform.position = new Vector3(0.2f, 0.6f, -0.4f);
            info7.transform.localPosition = new Vector3(0f, -0.25f, 1.2f);
        }
        if (playerLevel >= 8)
        {
            token8.transform.position = new Vector3(0.5f, 0.6f, -0.4f);
            info8.transform.localPosition = new Vector3(0f, -0.5f, 1.2f);
        }
        //eventuell alte destroyen
        GameObject[] objects = GameObject.FindGameObjectsWithTag("Lager");
        // Removes every object tagged Lager before DoLevel1 spawns new camps; after a defeat
        // NextLevel is never reached, so the last level's camps are still in the scene at this
        // point.
        foreach (GameObject obj in objects)
        {
            Destroy(obj);
        }
    }
}
