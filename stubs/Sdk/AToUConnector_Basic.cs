// Stand-in for the platform SDK's Android bridge (its sign-in and billing service). The native SDK
// answers the game with messages to the object it was set up with, PlatformSdkManager, as
// UnitySendMessage does; here it answers at once. A login answers with the account given (the user
// signed in on this machine unless a test gives another) and a fresh token; every payment answers
// unpaid (OnBuyFailed) unless a test sets paid.
using System;
using UnityEngine;

public class AToUConnector_Basic
{
    public static string account = Environment.UserName;
    public static bool paid;

    public void Init() { }

    public void Login()
    {
        Notify("OnLoginSuccess", "{\"uid\":\"" + account + "\",\"token\":\"" + Guid.NewGuid().ToString("N") + "\"}");
    }

    public void Logout() { }

    /// <summary>Whether a payment waits for its answer: never, as each is answered at once.</summary>
    public bool GetIsPaying() { return false; }

    public void ExchangeGoods(string payJson)
    {
        Notify(paid ? "OnBuySuccess" : "OnBuyFailed", payJson);
    }

    public void UpdateRoleInfo(string roleJson) { }

    /// <summary>The SDK's floating tool bar: there is no screen here to float it on.</summary>
    public void ShowSDKToolBar() { }

    static void Notify(string method, string param)
    {
        GameObject receiver = GameObject.Find("PlatformSdkManager");
        if (receiver != null) receiver.SendMessage(method, param, SendMessageOptions.DontRequireReceiver);
    }
}
