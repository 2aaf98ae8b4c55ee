using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TalneVan
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            // This one page hosts the whole website, so the app needs no other page or navigation
            // stack.
            MainPage = new MainPage();
        }

        protected override void OnStart()
        {
            // Handle when your app starts
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }
    }
}
