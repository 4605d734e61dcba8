using UnityEngine;
using System.Collections;

//This script controls the 2-player XOX game.
public class Manager2P : MonoBehaviour {

    //A texture that has a message.
    public GameObject TeksturaPoruka;
    //The message itself.
    public TextMesh PorukaText;
    //Top bar of the 2-player mode.
    public GameObject GornjiMulti;
    //Indicator which symbol has current turn.
    public GameObject TurnZnak;
    //Top banner of the singlplayer mode.
    public GameObject SingleGornji;
    //Button to switch to singleplayer game mode.
    public GameObject Singleplayer;
    //Message if a game is won/tied.
    public GameObject Poruka;
    //An array of 3 text meshes for results: X win, O win, tied game.
    public TextMesh[] Rezultati;
    //Saved results
    private int brojPobedaX;
    //Number of times O won.
    private int brojPobedaO;
    //Number of tied games.
    private int brojNereseno;
    //Is it Player 1's (X) turn.
    private bool Igrac1;
    //Lines array that show which symbols won.
    public GameObject[] Linije;
    //Number of current moves.
    private int brojPoteza;
    //Playing area.
    public GameObject[] Polja;
    //Materials.
    public Material Iks;
    public Material Oks;
    public Material PraznoPolje;
    //An array that is in sinc with the playing area (empty, X, O).
    public int[] Stanje;

    private Material save;

    //We have a table 3x3 where we have the padding game state.
    private int[][] mat;

    //Arrays for congratulation in different languages.
    private string[] JePobedio = new string[] {"wins!", "wins!", "Gagne!", "Gewinnt!",
            "Vince!", "Gana!", "Ganha!", "победил!", "Kazanır!", "Wygrywa!", "Vyhrává!",
            "wint!", "vinner!", "je pobedio", "je pobedio", "nyeri!", "Vyhrá!", "wins!",
            "Victorii!", "печели", "는 이긴다!", "の勝ち！", "κερδίζει", "Vinder!", "Voittaa!",
            "Vinner!", "Menang!"};
    /// <summary>
    /// Indexed with the same stored language number as JePobedio. Both arrays hold 27 entries, so
    /// the number must stay between 0 and 26 or the lookup throws.
    /// </summary>
    private string[] Neresheno = new string[] { "Draw", "Draw", "Match nul", "Remis",
            "Pareggio", "Sorteo", "Empate", "Ничья", "Berabere", "Remis", "Remíza",
            "Gelijkspel", "Oavgjort", "Nerešeno", "Neriješeno", "Eldöntetlen", "Remíza",
            "Draw", "Remiză", "равен резултат", "무승부", "引き分け", "Ισοπαλία", "Uafgjort",
            "Tasapeli", "Uavgjort", "Seri"};

    //Name of the object under the initial click/tap.
    private string rez = string.Empty;

    //Load previous results from lifetime scores.
    void UcitajStatistiku () {
        //If we had already been playing and the scores exist...
        if (PlayerPrefs.HasKey("brojPobedaXMulti")) {
            //...then get all of them from the memory...
            brojPobedaX = PlayerPrefs.GetInt("brojPobedaXMulti");
            // Only the X key is tested, so the three keys are assumed to be written together, as
            // both branches and SacuvajStatistiku do.
            brojPobedaO = PlayerPrefs.GetInt("brojPobedaOMulti");
            brojNereseno = PlayerPrefs.GetInt("brojNeresenoMulti");
        }
        //...else save them as zero.
        else {
            // The counters already start at zero, so this only creates the keys for the next load.
            PlayerPrefs.SetInt("brojPobedaXMulti", 0);
            PlayerPrefs.SetInt("brojPobedaOMulti", 0);
            PlayerPrefs.SetInt("brojNeresenoMulti", 0);
        }
        //Save the scores into results array.
        Rezultati[0].text = brojPobedaX.ToString();
        Rezultati[1].text = brojPobedaO.ToString();
        Rezultati[2].text = brojNereseno.ToString();
    }

    //Save and record the game's statistics.
    void SacuvajStatistiku () {
        //Save the results into memory - increment if somebody has won.
        PlayerPrefs.SetInt("brojPobedaXMulti", brojPobedaX);
        PlayerPrefs.SetInt("brojPobedaOMulti", brojPobedaO);
        PlayerPrefs.SetInt("brojNeresenoMulti", brojNereseno);
    }

    //Initialize appropriate variables when a game starts - load stats, etc.
    void Start() {
        //Load results from lifetime save.
        UcitajStatistiku();

        //Set the playing area so it's blank.
        Stanje = new int[9];
        // Cell codes used throughout: -1 empty, 0 X, 1 O.
        for (int i = 0; i < 9; i++) {
            Stanje[i] = -1;
        }
        // Range(0, 100) gives 0 to 99, so X starts half the time. Otherwise Igrac1 keeps its
        // default false and O starts.
        int RandomTurn = Random.Range(0, 100);
        if (RandomTurn < 50) {
            Igrac1 = true;
        }
        // Must run after Stanje is allocated, since Resetuj indexes it, and after the starting
        // player is picked, since it draws the turn indicator. Resetuj does not read its argument.
        Resetuj(1);

        mat = new int[3][];
        for (int i = 0; i < 3; i++) {
            mat[i] = new int[3];
        }
    }

    //Wait so the game can settle, then reset the variables for the next game.
    IEnumerator SacekajIResetuj(float t, int rez) {
        //O won - start saving results and print out showing who won.
        if (rez == 1) {
            //Print results
            PorukaText.text = "          " + JePobedio[PlayerPrefs.GetInt("Lokalizacija")];
            PorukaText.alignment = TextAlignment.Left;
            TeksturaPoruka.GetComponent<Renderer>().material = Oks;
            //Increment variables and save it
            brojPobedaO = brojPobedaO + 1;
        }
        //Tie - record the game, but noone has won.
        else if (rez == 2) {
            // A draw shows the empty-field material instead of a symbol.
            PorukaText.text = Neresheno[PlayerPrefs.GetInt("Lokalizacija")];
            PorukaText.alignment = TextAlignment.Center;
            TeksturaPoruka.GetComponent<Renderer>().material = PraznoPolje;
            brojNereseno = brojNereseno + 1;
        }
        //X won - do the same as previously with O, but with X now.
        else if (rez == 3) {
            PorukaText.text = "          " + JePobedio[PlayerPrefs.GetInt("Lokalizacija")];
            PorukaText.alignment = TextAlignment.Left;
            TeksturaPoruka.GetComponent<Renderer>().material = Iks;
            brojPobedaX = brojPobedaX + 1;
        }
        //Update results from X-O wins plus ties.
        Rezultati[0].text = brojPobedaX.ToString();
        Rezultati[1].text = brojPobedaO.ToString();
        Rezultati[2].text = brojNereseno.ToString();

        //Save the statistics into memory.
        SacuvajStatistiku();

        //Show the game's result for t seconds.
        Poruka.SetActive(true);
        // Fields are not cleared until the wait ends, so the finished board and its line stay
        // visible for t seconds.
        yield return new WaitForSeconds(t);
        //Turn off the message and reset the game.
        Poruka.SetActive(false);
        // Igrac1 is left as Unesi set it, so the next game starts with the player who did not make
        // the last move.
        Resetuj(0);
    }

    //Check if the game is won.
    public bool ProveriKrajIgre (int vrednost) {
        //Check if rows are completed first...
        if (Stanje[0] == Stanje[1] && Stanje[1] == Stanje[2] && Stanje[2] == vrednost) {
            Linije[0].SetActive(true);
            return true;
        }
        else if (Stanje[3] == Stanje[4] && Stanje[4] == Stanje[5] && Stanje[5] == vrednost) {
            Linije[1].SetActive(true);
            return true;
        }
        else if (Stanje[6] == Stanje[7] && Stanje[7] == Stanje[8] && Stanje[8] == vrednost) {
            Linije[2].SetActive(true);
            return true;
        }
        //...column...
        else if (Stanje[0] == Stanje[3] && Stanje[3] == Stanje[6] && Stanje[6] == vrednost) {
            Linije[3].SetActive(true);
            return true;
        }
        else if (Stanje[1] == Stanje[4] && Stanje[4] == Stanje[7] && Stanje[7] == vrednost) {
            Linije[4].SetActive(true);
            return true;
        }
        else if (Stanje[2] == Stanje[5] && Stanje[5] == Stanje[8] && Stanje[8] == vrednost) {
            Linije[5].SetActive(true);
            return true;
        }
        // ...and diagonal too.
        else if (Stanje[0] == Stanje[4] && Stanje[4] == Stanje[8] && Stanje[8] == vrednost) {
            Linije[6].SetActive(true);
            return true;
        }
        else if (Stanje[2] == Stanje[4] && Stanje[4] == Stanje[6] && Stanje[6] == vrednost) {
            Linije[7].SetActive(true);
            return true;
        }
        else {
            return false;
        }
    }

    //Insert a symbol into the playing area.
    private void Unesi(int polje, int igrac) {
        // While a result is shown the game is over, so a tap on a cell left empty marks nothing.
        if (Poruka.activeSelf) {
            return;
        }
        //If we selected X, save it into playing area.
        if (igrac == 0) {
            // Marking a cell also hands the turn to the other player, before the board is redrawn.
            Stanje[polje] = 0;
            Igrac1 = false;
        }
        //If we selected O, save it into playing area.
        else {
            Stanje[polje] = 1;
            Igrac1 = true;
        }
        //Update playing area and count number of moves.
        PromeniPolja();
        brojPoteza = brojPoteza + 1;

        //Check to see if X had won.
        if (ProveriKrajIgre(0)) {
            StartCoroutine(SacekajIResetuj(2, 3));
        } else if (ProveriKrajIgre(1)) {
            StartCoroutine(SacekajIResetuj(2, 1));
        }
        else if (brojPoteza == 9) {
            StartCoroutine(SacekajIResetuj(2, 2));
        }
    }

    //Everytime a game ends - reset it.
    public void Resetuj (int tez) {
        //Reset playing area.
        if (Stanje.Length > 4) {
            for (int i = 0; i < 9; i++) {
                Stanje[i] = -1;
                //Update playing area.
                Polja[i].GetComponent<Renderer>().material = PraznoPolje;
                // Linije has only 8 lines (3 rows, 3 columns, 2 diagonals), so index 8 is skipped.
                if (i != 8) {
                    Linije[i].SetActive(false);
                }
            }
        }
        brojPoteza = 0;
        //Update game results.
        Rezultati[0].text = brojPobedaX.ToString();
        Rezultati[1].text = brojPobedaO.ToString();
        Rezultati[2].text = brojNereseno.ToString();
        //Check for current player's turn.
        if (Igrac1) {
            TurnZnak.GetComponent<Renderer>().material = Iks;
        }
        else {
            TurnZnak.GetComponent<Renderer>().material = Oks;
        }
    }

    //Update game area.
    private void PromeniPolja() {
        for (int i = 0; i < 9; i++) {
            // Only X and O are painted here. Empty cells keep whatever material they have, which
            // Resetuj sets.
            if (Stanje[i] == 0) {
                Polja[i].GetComponent<Renderer>().material = Iks;
            }
            else if (Stanje[i] == 1) {
                Polja[i].GetComponent<Renderer>().material = Oks;
            }
        }

        //Show current player's texture.
        if (Igrac1) {
            TurnZnak.GetComponent<Renderer>().material = Iks;
        }
        else {
            TurnZnak.GetComponent<Renderer>().material = Oks;
        }
    }

    //Click manager.
    void Update() {
        //Check the click/tap.
        if (Input.GetMouseButtonDown(0)) {
            //Save the position.
            rez = RaycastFunct(Input.mousePosition);
        }
        //If we clicked/tapped...
        if (Input.GetMouseButtonUp(0) && rez != string.Empty) {
                //...save the position...
            string temp = RaycastFunct(Input.mousePosition);
            //...and if we pressed the same area as the beginning click - proceed.
            if (rez == temp) {
                //Check if we clicked a playing area.
                if (temp == "Polje0" && Stanje[0] == -1) {
                    //Insert X.
                    if (Igrac1) {
                        // Igrac1 true places X (0) and false places O (1). Every cell below
                        // follows the same pattern.
                        Unesi(0, 0);
                    } else {
                        Unesi(0, 1);
                    }
                }
                // A move counts only when press and release hit the same object and the cell is
                // still -1. Dragging off or tapping a filled cell does nothing.
                if (temp == "Polje1" && Stanje[1] == -1) {
                    if (Igrac1) {
                        Unesi(1, 0);
                    }
                    else {
                        Unesi(1, 1);
                    }
                }
                if (temp == "Polje2" && Stanje[2] == -1) {
                    if (Igrac1) {
                        Unesi(2, 0);
                    }
                    else {
                        Unesi(2, 1);
                    }
                }
                if (temp == "Polje3" && Stanje[3] == -1) {
                    if (Igrac1) {
                        Unesi(3, 0);
                    }
                    else {
                        Unesi(3, 1);
                    }
                }
                if (temp == "Polje4" && Stanje[4] == -1) {
                    if (Igrac1) {
                        Unesi(4, 0);
                    }
                    else {
                        Unesi(4, 1);
                    }
                }
                if (temp == "Polje5" && Stanje[5] == -1) {
                    if (Igrac1) {
                        Unesi(5, 0);
                    }
                    else {
                        Unesi(5, 1);
                    }
                }
                if (temp == "Polje6" && Stanje[6] == -1) {
                    if (Igrac1) {
                        Unesi(6, 0);
                    }
                    else {
                        Unesi(6, 1);
                    }
                }
                if (temp == "Polje7" && Stanje[7] == -1) {
                    if (Igrac1) {
                        Unesi(7, 0);
                    }
                    else {
                        Unesi(7, 1);
                    }
                }
                if (temp == "Polje8" && Stanje[8] == -1) {
                    if (Igrac1) {
                        Unesi(8, 0);
                    }
                    else {
                        Unesi(8, 1);
                    }
                }

                //Singleplayer button.
                if (temp == "1PL") {
                    //Turn off multiplayer and turn on singleplayer mode.
                    Poruka.SetActive(false);
                    GornjiMulti.SetActive(false);
                    Singleplayer.SetActive(true);
                    SingleGornji.SetActive(true);
                    //For tidyness - reset each one...
                    Singleplayer.SendMessage("Resetuj", 1,
                            SendMessageOptions.DontRequireReceiver);
                    //...and actually update scores.
                    Singleplayer.SendMessage("UcitajStatistiku",
                            SendMessageOptions.DontRequireReceiver);
                    //Turn off this 2-player manager.
                    gameObject.SetActive(false);
                }
            }
        }
    }

    //Check the area we clicked.
    private string RaycastFunct(Vector3 tach) {
        RaycastHit hit;
        Ray ray = Camera.main.ScreenPointToRay(tach + Vector3.forward * 4.71f);
        // No hit within 30 units gives an empty string, which Update treats as no tap.
        if (Physics.Raycast(ray, out hit, 30)) {
            // Update matches this name: Polje0 to Polje8 for cells and 1PL for the mode button.
            return hit.transform.name;
        }
        return string.Empty;
    }
}
