/*
 * Declares three gender values, with Unknown as the default zero.
 */
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public enum Gender
    {
        Unknown,
        Male,
        Female
    }
}
