// Stand-in for the platform SDK plug-in: the callback a login answers with (the SDK's account JSON).
public delegate void LoginCallback(string paramNoti);
