/*
 * Static flags, shared program-wide, track Facebook login and permission reauthorization.
 */
using UnityEngine;
using Prime31;
public class QuizFacebook:MonoBehaviourGUI
{
    public static bool facebookLoggedIn = false;
    /// <summary>
    /// Unassigned, so it starts false like facebookLoggedIn.
    /// </summary>
    public static bool reauthorizePermissionsOk;
}
