/*
 * An empty MonoBehaviour with no fields or methods.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAdsInit : MonoBehaviour
{
}
