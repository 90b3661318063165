/*
 * Parses the built-in permanent settings, last settings and tips XML strings, checking one default
 * in each settings document and that the tips root's declared total matches its tip elements. The
 * assembly attribute below turns off parallel test execution for the whole test assembly.
 */
using System.Xml;
using GDT;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GDT.Tests
{
    public class PermanentXmlFilesTests
    {
        [Fact]
        public void BuiltInDocumentsParseAndTheTipsCountMatches()
        {
            GDTPermanentXmlFiles files = new GDTPermanentXmlFiles();
            XmlDocument permanent = new XmlDocument();
            permanent.LoadXml(files.PermanentSettings);
            XmlDocument last = new XmlDocument();
            last.LoadXml(files.LastSettings);
            XmlDocument tips = new XmlDocument();
            tips.LoadXml(files.Tips);

            Assert.Equal("0", permanent.DocumentElement["GDTMainTop"].InnerText);
            Assert.Equal("-5", last.DocumentElement["SkipBack"].InnerText);
            // TotalTips is a stored count, so adding or removing a GDTTip element without updating
            // it fails here.
            int total = int.Parse(tips.DocumentElement.GetAttribute("TotalTips"));
            Assert.Equal(total, tips.DocumentElement.SelectNodes("GDTTip").Count);
        }
    }
}
