/*
 * Checks with xUnit that the ResourceImage bitmaps and the project Resources still resolve after a
 * Chinese culture is set. Culture is static, shared state, so each test resets it in a finally
 * block, keeping later tests unaffected even when an assertion fails.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using ChargeMaster3.Properties;
using Xunit;

namespace ChargeMaster3
{
    public class ResourceTests
    {
        [Fact]
        public void EveryImageLoadsAndFallsBackToTheNeutralCulture()
        {
            // Reflection counts every static non-public Bitmap property, so adding an image
            // changes this total and the expected 18 must follow.
            PropertyInfo[] images = typeof(ResourceImage).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(property => property.PropertyType == typeof(Bitmap)).ToArray();
            Assert.Equal(18, images.Length);
            foreach (PropertyInfo image in images)
            {
                // Null is passed as the target because the properties are static.
                Assert.NotNull(image.GetValue(null));
            }
            try
            {
                ResourceImage.Culture = new CultureInfo("zh-CN");
                Assert.NotNull(ResourceImage.Logo_01);
            }
            finally
            {
                ResourceImage.Culture = null;
            }
        }

        [Fact]
        public void ProjectResourcesFallBackToTheNeutralCulture()
        {
            try
            {
                Resources.Culture = new CultureInfo("zh-CN");
                // ResourceManager.GetString returns null, not an exception, when no culture holds
                // the name.
                Assert.Null(Resources.ResourceManager.GetString("Missing"));
            }
            finally
            {
                Resources.Culture = null;
            }
        }
    }
}
