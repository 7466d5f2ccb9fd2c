/*
 * Holds one flag marking the manager pack as free.
 */
using UnityEngine;

public class Managers : MonoBehaviour
{
    public bool managerPackFreeFromRestoreBool;
}
