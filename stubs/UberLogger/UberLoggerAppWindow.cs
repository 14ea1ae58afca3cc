// Stand-in for UberLogger's in-game console window (UberLoggerAppWindow): a plain component, nothing is drawn.
using UnityEngine;

public class UberLoggerAppWindow : MonoBehaviour
{
}
