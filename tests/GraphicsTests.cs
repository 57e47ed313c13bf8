/*
 * For each of two GFX classes, found by reflection, GetTexture must return a stream that decodes
 * to a bitmap of the listed pixel size for a name it knows, and null for a name it does not.
 */
using System.Drawing;
using Xunit;

namespace VCC.Tests
{
    public class GraphicsTests
    {
        [Theory]
        [InlineData(typeof(VCCpdGraphics.GFX), "E_ImageError48", 48, 48)]
        [InlineData(typeof(VCCl2Graphics.GFX), "Transparent", 64, 64)]
        public void GetTextureGivesPngOfListedNameAndNullOtherwise(System.Type gfx, string name, int width, int height)
        {
            var getTexture = gfx.GetMethod("GetTexture");
            using (var stream = (System.IO.Stream)getTexture.Invoke(null, new object[] { name }))
            using (var bmp = new Bitmap(stream))
            {
                Assert.Equal(width, bmp.Width);
                Assert.Equal(height, bmp.Height);
            }
            Assert.Null(getTexture.Invoke(null, new object[] { "NoSuchTexture" }));
        }
    }
}
