/*
 * When the child Button is clicked, writes a move definition to a text file named after the Name
 * input. Values come from the input fields and dropdowns under the public GameObject fields. Each
 * line holds a quoted key, an equals sign and a value. The dropdown lines use the text of the
 * currently selected option.
 */
using System.IO;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class SpawnMove : MonoBehaviour
{
    public GameObject perdown;
    public GameObject name;
    public GameObject modid;
    public GameObject id;
    public GameObject pos;
    public GameObject pus;
    public GameObject pdf;
    // Start is called before the first frame update
    void Start()
    {
            GetComponentInChildren<Button>().onClick.AddListener(() => { OnClick(); });
    }


    void OnClick()
    {
        // File.CreateText replaces any existing file with that name, resolved against the working
        // directory.
        var writer = File.CreateText(name.GetComponentInChildren<InputField>().text + ".txt");
        writer.WriteLine("\"Name\"=" + name.GetComponentInChildren<InputField>().text);
        writer.WriteLine("\"ModID\"=" + modid.GetComponentInChildren<InputField>().text);
        writer.WriteLine("\"ID\"=" + id.GetComponentInChildren<InputField>().text);
        writer.WriteLine("\"PerMove\"=" + perdown.GetComponentInChildren<Dropdown>().options[perdown.GetComponentInChildren<Dropdown>().value].text);
        writer.WriteLine("\"PerSpawn\"=" + pos.GetComponentInChildren<Dropdown>().options[pos.GetComponentInChildren<Dropdown>().value].text);
        writer.WriteLine("\"PerUnitID\"=" + pus.GetComponentInChildren<InputField>().text);
        writer.WriteLine("\"PerForce\"=" + pdf.GetComponentInChildren<InputField>().text);
        writer.Close();
    }

    // Update is called once per frame
    void Update()
    {
    }
}
