using UnityEngine;
using UnityEngine.UI;
using System.IO;

public class DropdownObjectper : MonoBehaviour
{
    
    // Start is called before the first frame update
    void Start()
    {
        StreamReader r = new StreamReader("perObjects.txt");
        while (!r.EndOfStream)
        {
            r.ReadLine();
            var line = r.ReadLine();
            GetComponentInChildren<Dropdown>().options.Add(new Dropdown.OptionData(){ text = line});  
            r.ReadLine();
        }
        r.Close();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
