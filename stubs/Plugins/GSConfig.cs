// Stand-in for the sign-in plug-in's settings: no sign-in service can be reached here, so no one
// is signed in until the game itself says so.
public static class GSConfig
{
    public static bool isSignG;
}
