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
        var i = File.CreateText(name.GetComponentInChildren<InputField>().text + ".txt");
        i.WriteLine("\"Name\"=" + name.GetComponentInChildren<InputField>().text);
        i.WriteLine("\"ModID\"=" + modid.GetComponentInChildren<InputField>().text);
        i.WriteLine("\"ID\"=" + id.GetComponentInChildren<InputField>().text);
        i.WriteLine("\"PerMove\"=" + perdown.GetComponentInChildren<Dropdown>().options[perdown.GetComponentInChildren<Dropdown>().value].text);
        i.WriteLine("\"PerSpawn\"=" + pos.GetComponentInChildren<Dropdown>().options[pos.GetComponentInChildren<Dropdown>().value].text);
        i.WriteLine("\"PerUnitID\"=" + pus.GetComponentInChildren<InputField>().text);
        i.WriteLine("\"PerForce\"=" + pdf.GetComponentInChildren<InputField>().text);
        i.Close();
    }

    // Update is called once per frame
    void Update()
    {
    }
}
