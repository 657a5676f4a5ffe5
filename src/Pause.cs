/*
 * An empty MonoBehaviour; it declares no fields or methods.
 */
using UnityEngine;
using UnityEngine.Audio;
using DarkTonic.MasterAudio;
public class Pause : MonoBehaviour
{
}
