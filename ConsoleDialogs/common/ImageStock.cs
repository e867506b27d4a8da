using Gtk;

namespace com.garmevan.console.common
{
    /// <summary>
    /// The console's own stock icons, registered with Gtk on first use. The art is a blank
    /// placeholder.
    /// </summary>
    public class ImageStock
    {
        public static readonly ImageStock GroupMove = new ImageStock("garmevan-group-move");

        public readonly string Name;

        private ImageStock(string name)
        {
            Name = name;
            var pixbuf = new Gdk.Pixbuf(Gdk.Colorspace.Rgb, true, 8, 48, 48);
            pixbuf.Fill(0);
            var factory = new IconFactory();
            factory.Add(name, new IconSet(pixbuf));
            factory.AddDefault();
        }
    }
}
