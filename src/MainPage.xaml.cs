using Xamarin.Forms;

using System;

namespace TalneVan
{
    public partial class MainPage : ContentPage
    {
		private WebView _webView;
		private static Boolean _closeApp;

		public MainPage()
        {
			_webView = new WebView
			{
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill,
				Source = "https://restaurant.example/"
			};

			Content = _webView;

			_webView.Navigated += OnNavigatedHandler;

			// The XAML declares no content, so this keeps the web view set above; content added in
			// XAML would replace it.
			InitializeComponent();
		}

		protected override bool OnBackButtonPressed()
		{
			_webView.GoBack();

			//returning true keeps the app open while we are still navigating back through pages in the app,
			//returning false lets the back button close the app
			return !_closeApp;
		}

		public void OnNavigatedHandler(object sender, WebNavigatedEventArgs args)
		{
			//reset flag for close app
			if ("https://restaurant.example/default.aspx".ToLower() == args.Url.ToLower())
			{
				_closeApp = true;
				return;
			}

			_closeApp = false;
		}
    }
}
