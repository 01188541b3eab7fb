/*
 * Carries one scheduler resource's id, caption and color for data binding.
 */
using System.Drawing;

namespace ELLEVIO.UI.Shared
{   
    public class DXResource
    {
        public int ResID { get; set; }

        public string Name { get; set; }

        public Color Color { get; set; }
    }

}
