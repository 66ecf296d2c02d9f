/*
 * A MonoBehaviour whose Start and Update do nothing.
 */
using UnityEngine;

public class UIViewListenerHelper : MonoBehaviour
{
    private void Start()
    {
    }

    private void Update()
    {

    }
}
