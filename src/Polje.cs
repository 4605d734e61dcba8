using UnityEngine;

//A script attached to a field of the playing area.
public class Polje : MonoBehaviour {

    //Number of this field.
    public int BrojPolja;
    //Current state of the playing area - X, O or empty.
    public static int Stanje = 0;

    /// <summary>
    /// Stanje is static, so every field shares one value.
    /// </summary>
    void Start() {
    }

    void Update() {
    }
}
