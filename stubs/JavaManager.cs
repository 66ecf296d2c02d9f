// Stand-in for JavaManager, the bridge to the Android ad SDK, which is not rebuilt here: LastEcpmValue is what the
// ad callback would set, and it keeps its default until a host or test sets it.
public static class JavaManager
{
    public static double LastEcpmValue;
}
