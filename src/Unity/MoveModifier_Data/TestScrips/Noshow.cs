/*
 * Each frame, sets this object's CanvasGroup alpha to 1 when the flag on per that matches its
 * level is set (SU uses canu, SO uses cano, DF uses cand), and to 0 otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class Noshow : MonoBehaviour
{
    public PerObjectSpawn per;
    public enum Level { DF,SU,SO };
    public Level level;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (per.canu && level == Level.SU)
        {
            gameObject.GetComponent<CanvasGroup>().alpha = 1;
        }
        else if (per.cano && level == Level.SO)
        {
            gameObject.GetComponent<CanvasGroup>().alpha = 1;
        }
        else if (per.cand && level == Level.DF)
        {
            gameObject.GetComponent<CanvasGroup>().alpha = 1;
        }
        else
        {
            gameObject.GetComponent<CanvasGroup>().alpha = 0;
        }
    }
}
