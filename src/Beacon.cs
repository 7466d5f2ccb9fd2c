/*
 * Holds the beacon token count, which a redeemed code can raise.
 */
using UnityEngine;

public class Beacon : MonoBehaviour
{
    public int tokens;
}
