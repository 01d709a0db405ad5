/// <summary>
/// Gives the manual PDF's path, relative to the current working directory.
/// </summary>
public class MANUAL_NAME
{
    public const string csManual = ".\\Manual\\man-software-miteza-fm-200-en.pdf";

    public MANUAL_NAME()
    {
    }
}
