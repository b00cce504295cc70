namespace Evritro.Image.Utils.Interface
{
    /// <summary>
    /// Size, colour and formats of an application's icon on a control panel.
    /// </summary>
    public interface IIconAttributes
    {
        int Height { get; set; }
        int Width { get; set; }
        bool IsColor { get; set; }
        string SupportedFormats { get; set; }
        int BitsPerPixel { get; set; }
    }
}
