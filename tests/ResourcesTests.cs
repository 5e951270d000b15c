/*
 * Verifies that each listed icon and bitmap resource loads as a non-null object, so a missing or
 * broken entry fails here.
 */
using System.Drawing;
using Xunit;

namespace NoteBook.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryIconAndBitmapLoads()
        {
            // Reading each property loads that resource, so a bad entry shows up as null or as an
            // exception from the getter.
            foreach (Icon icon in new[] { Properties.Resources.icon_crab, Properties.Resources.icon_oct,
                Properties.Resources.icon_seastar, Properties.Resources.icon_sponge })
                Assert.NotNull(icon);
            // Names are listed by hand, so a newly added resource is not checked until it is added
            // here.
            foreach (Bitmap bitmap in new[] { Properties.Resources.logo_crab, Properties.Resources.logo_oct,
                Properties.Resources.logo_seastar, Properties.Resources.logo_sponge, Properties.Resources.sk_crab,
                Properties.Resources.sk_octopoda, Properties.Resources.sk_seastar, Properties.Resources.sk_simple,
                Properties.Resources.sk_sponge, Properties.Resources.test, Properties.Resources.test1 })
                Assert.NotNull(bitmap);
        }
    }
}
