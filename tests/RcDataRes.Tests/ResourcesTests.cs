/*
 * Checks the Resources class through reflection and its ResourceManager: every public static
 * string property must return non-empty text, a culture with no text of its own must return the
 * invariant text, and lookups go by key name.
 */
using System.Globalization;
using System.Reflection;
using RcData.Properties;
using Xunit;

namespace RcDataRes.Tests {
    public class ResourcesTests {
        [Fact]
        public void EveryStringPropertyReturnsItsText() {
            // Only public static properties whose type is string are checked, and the property
            // name serves as the failure message.
            foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)) {
                if (property.PropertyType == typeof(string)) {
                    Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
                }
            }
        }

        [Fact]
        public void CultureWithoutOwnResourcesFallsBackToEnglish() {
            string english = Resources.ResourceManager.GetString("StrDataDiscTaskTitle", CultureInfo.InvariantCulture);
            // Resources.Culture and CurrentUICulture are static shared state, so both are saved
            // and restored in finally to leave other tests unaffected.
            CultureInfo savedCulture = Resources.Culture;
            CultureInfo savedUICulture = CultureInfo.CurrentUICulture;
            try {
                Resources.Culture = new CultureInfo("fr-FR");
                CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
                Assert.NotNull(english);
                Assert.Equal(english, Resources.StrDataDiscTaskTitle);
                Assert.Equal(english, Resources.EN_StrDataDiscTaskTitle);
            } finally {
                Resources.Culture = savedCulture;
                CultureInfo.CurrentUICulture = savedUICulture;
            }
        }

        [Fact]
        public void ResourceManagerLooksUpByKeyName() {
            Assert.Equal(Resources.StrCatMusic, Resources.ResourceManager.GetString("StrCatMusic", Resources.Culture));
            // A missing key yields null rather than an exception.
            Assert.Null(Resources.ResourceManager.GetString("NoSuchString", Resources.Culture));
        }
    }
}
