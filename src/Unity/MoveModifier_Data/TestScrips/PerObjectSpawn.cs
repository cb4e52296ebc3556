using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
public class PerObjectSpawn : MonoBehaviour
{
    public DropdownperMove mono;
    public bool cano;
    public bool canu;
    public bool cand;
    void Start()
    {
      
    }

    // Update is called once per frame
    void Update()
    {
        if (mono.keys != null)
        {
            var sel = mono.gameObject.GetComponent<Dropdown>().value;
            var op = mono.gameObject.GetComponent<Dropdown>().options;
            if (mono.keys[op[sel].text].canuseperobject == true)
            {
                cano = true;
            }
            else
            {
                cano = false;
            }
            if (mono.keys[op[sel].text].canuseperunit == true)
            {
                canu = true;
            }
            else
            {
                canu = false;
            }
            if(mono.keys[op[sel].text].canuseperdodgeforce == true)
            {
                cand = true;
            }
            else
            {
                cand = false;
            }
        }
    }
}
