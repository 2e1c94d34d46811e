/*
 * Opens the WPF resource bundle built into the assembly that defines Parcel, collects every
 * resource key, and checks that the start page and five images sit at the bundle's root with no
 * folder prefix.
 */
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using Xunit;

namespace Lab2_visual.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void StartPageAndArtSitAtTheRootOfTheResources()
        {
            var names = new HashSet<string>();
            using (var stream = typeof(Parcel).Assembly.GetManifestResourceStream("Lab2_visual.g.resources"))
            using (var reader = new ResourceReader(stream))
            {
                foreach (DictionaryEntry entry in reader) names.Add((string)entry.Key);
            }

            foreach (var name in new[] { "mainwindow.baml", "train.jpg", "car.jpg", "ship.jpg", "airplane.jpg", "mail.jpg" })
            {
                Assert.Contains(name, names);
            }
        }
    }
}
