/*
 * Declares one static flag, hareketonay, shared by all instances and false at start.
 */
using UnityEngine;

public class Kontrol : MonoBehaviour
{
    public static bool hareketonay=false;
}
