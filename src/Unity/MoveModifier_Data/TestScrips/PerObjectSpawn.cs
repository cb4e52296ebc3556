/*
 * Every frame, copies the three flags of the move selected in mono's Dropdown into cano, canu and
 * cand, which Noshow reads.
 */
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
        if (mono.moves != null)
        {
            // GetComponent needs the Dropdown on mono's own GameObject, not on a child.
            var selected = mono.gameObject.GetComponent<Dropdown>().value;
            var options = mono.gameObject.GetComponent<Dropdown>().options;
            // Any selected option text that was never added to moves makes this indexer throw
            // KeyNotFoundException.
            if (mono.moves[options[selected].text].canuseperobject == true)
            {
                cano = true;
            }
            else
            {
                cano = false;
            }
            if (mono.moves[options[selected].text].canuseperunit == true)
            {
                canu = true;
            }
            else
            {
                canu = false;
            }
            if(mono.moves[options[selected].text].canuseperdodgeforce == true)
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
