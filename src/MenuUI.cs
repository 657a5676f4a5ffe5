using UnityEngine;
using DarkTonic.MasterAudio;

/// <summary>
/// Both Unity callbacks are empty, so this adds no behaviour.
/// </summary>
public class MenuUI : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }
    // Update is called once per frame
    void Update()
    {

    }
}
