/// <summary>
/// Static references through which the game's scripts reach one another.
/// </summary>
public static class Scripts
{
    public static Advertising advertising;
}
