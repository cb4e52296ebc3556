/*
 * Fills the child Dropdown from perObjects.txt at start, adding the middle line of each three-line
 * block as an option.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public class DropdownObjectper : MonoBehaviour
{
    
    // Start is called before the first frame update
    void Start()
    {
        StreamReader reader = new StreamReader("perObjects.txt");
        // If the file ends partway through a block, ReadLine returns null, and that null becomes
        // the option text.
        while (!reader.EndOfStream)
        {
            reader.ReadLine();
            var line = reader.ReadLine();
            GetComponentInChildren<Dropdown>().options.Add(new Dropdown.OptionData(){ text = line});  
            reader.ReadLine();
        }
        reader.Close();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
