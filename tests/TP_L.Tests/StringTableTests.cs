using System.Reflection;
using Xunit;

namespace TP_L.Tests
{
    public class StringTableTests
    {
        [Fact]
        public void EveryLanguageFillsEveryTextAndKeepsTheUnit()
        {
            StringClass.selectedTemperatureScale = 1;
            for (int lang = 0; lang <= 6; lang++)
            {
                StringClass.setStringClass(lang);
                foreach (FieldInfo field in typeof(StringClass).GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    if (field.FieldType == typeof(string))
                    {
                        Assert.False(string.IsNullOrEmpty((string)field.GetValue(null)), lang + ": " + field.Name);
                    }
                }
                Assert.Equal("°F", StringClass.RANGEUNIT);
                Assert.Equal(lang, StringClass.selectedLang);
            }
            StringClass.selectedTemperatureScale = 0;
            StringClass.setTempRange();
            Assert.Equal("°C", StringClass.RANGEUNIT);
        }
    }
}
