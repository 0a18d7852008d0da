/*
 * Holds the static Olum flag, false at start, which Sahne logs and the tests reset.
 */
using UnityEngine;

public class SensorKod : MonoBehaviour
{
    public static bool Olum=false;
}
