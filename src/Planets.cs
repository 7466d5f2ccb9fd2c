/*
 * Declares no members; BuildScene only assigns an instance to Codes.
 */
using UnityEngine;

public class Planets : MonoBehaviour
{
}
