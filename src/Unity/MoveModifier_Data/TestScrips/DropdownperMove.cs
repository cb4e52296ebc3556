using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public class DropdownperMove : MonoBehaviour
{
    public Dictionary<string, Move> keys = new Dictionary<string, Move>();
    // Start is called before the first frame update
    void Start()
    {
        StreamReader r = new StreamReader("perMoves.txt");
        while (!r.EndOfStream)
        {
            bool canuseperobject = false;
            bool canuseperunit = false;
            bool canuseperdodgeforce = false;
            r.ReadLine();
            var line = r.ReadLine();
            Debug.Log(line);
            GetComponentInChildren<Dropdown>().options.Add(new Dropdown.OptionData { text = line });
            r.ReadLine();
            var moreline = r.ReadLine();
            if (moreline == "CanUsePerObjectSpawn:true")
            {
                moreline = r.ReadLine();
                canuseperobject = true;
            }
            if (moreline == "CanUsePerUnitSpawn:true")
            {
                moreline = r.ReadLine();
                canuseperunit = true;
            }
            if (moreline == "CanUsePerDodgeForce:true")
            {
                moreline = r.ReadLine();
                canuseperdodgeforce = true;
            }
            keys.Add(line, new Move { movename = line, canuseperobject = canuseperobject, canuseperunit = canuseperunit, canuseperdodgeforce = canuseperdodgeforce});
        }

        r.Close();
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
