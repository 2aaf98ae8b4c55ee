/*
 * Runs the console phone host on typed lines and checks the printed addresses: the start page on
 * its own, and back stepping through the history until back on the home page ends the run.
 */
using System;
using System.IO;
using Xunit;

namespace TalneVan.Tests
{
    public class PhoneTests
    {
        static string Run(string typed)
        {
            // A fixed "\n" newline keeps the expected strings the same on every platform.
            var output = new StringWriter { NewLine = "\n" };
            Console.SetIn(new StringReader(typed));
            Console.SetOut(output);
            Phone.Host.Main();
            return output.ToString();
        }

        [Fact]
        public void StartShowsTheWebsite()
        {
            Assert.Equal("https://restaurant.example/\n", Run(""));
        }

        [Fact]
        public void BackGoesBackAPageAndClosesOnTheHomePage()
        {
            var home = "https://restaurant.example/Default.aspx\n";
            var menu = "https://restaurant.example/menu.aspx\n";
            // The first back, with one page in history, prints nothing; the last back, on home,
            // ends Main, so x.aspx never prints.
            Assert.Equal("https://restaurant.example/\n" + home + menu + home + menu + home,
                Run("back\n" + home + menu + "back\n" + menu + "back\nback\nhttps://restaurant.example/x.aspx\n"));
        }
    }
}
