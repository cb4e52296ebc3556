/*
 * Loads moves from perMoves.txt at start. Each move name is added to the child Dropdown, and the
 * moves dictionary records whether that move allows per-object, per-unit and per-dodge-force
 * settings. PerObjectSpawn looks up the selected option's text in this dictionary, so option texts
 * and keys must match.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public class DropdownperMove : MonoBehaviour
{
    public Dictionary<string, Move> moves = new Dictionary<string, Move>();
    // Start is called before the first frame update
    void Start()
    {
        StreamReader reader = new StreamReader("perMoves.txt");
        while (!reader.EndOfStream)
        {
            bool canuseperobject = false;
            bool canuseperunit = false;
            bool canuseperdodgeforce = false;
            reader.ReadLine();
            var line = reader.ReadLine();
            Debug.Log(line);
            GetComponentInChildren<Dropdown>().options.Add(new Dropdown.OptionData { text = line });
            reader.ReadLine();
            // This fourth line is always consumed. The flags must appear in this order, and each
            // match reads one more line, so CanUsePerUnitSpawn:true placed before
            // CanUsePerObjectSpawn:true leaves the object flag false.
            var moreline = reader.ReadLine();
            if (moreline == "CanUsePerObjectSpawn:true")
            {
                moreline = reader.ReadLine();
                canuseperobject = true;
            }
            if (moreline == "CanUsePerUnitSpawn:true")
            {
                moreline = reader.ReadLine();
                canuseperunit = true;
            }
            if (moreline == "CanUsePerDodgeForce:true")
            {
                moreline = reader.ReadLine();
                canuseperdodgeforce = true;
            }
            // A name that repeats in the file makes Add throw ArgumentException.
            moves.Add(line, new Move { movename = line, canuseperobject = canuseperobject, canuseperunit = canuseperunit, canuseperdodgeforce = canuseperdodgeforce});
        }

        reader.Close();
    }
    void Update()
    {

    }
}
public class Move
{
    public string movename;
    public bool canuseperobject;
    public bool canuseperunit;
    public bool canuseperdodgeforce;
}
