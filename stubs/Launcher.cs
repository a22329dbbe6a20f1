// Stand-in for Android's part and the phone's screen (the program's Main). It creates MainActivity
// and calls OnCreate, as Android does for the MainLauncher activity, then prints the page on top:
// its title, texts, buttons and list rows numbered, a web view's text or address, an image's
// source, a map's pins. It reads a line: a number taps that row or button, b goes back, an empty
// line shows the page again, q or the end of the input quits.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Fensavik.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

public static class Launcher
{
    public static void Main()
    {
        Start();
        Show();
        for (string line; (line = Console.ReadLine()) != null && line.Trim() != "q";)
        {
            Input(line.Trim());
            Show();
        }
    }

    public static void Start()
    {
        lock (Forms.MainThread)
            new MainActivity().Create();
    }

    static NavigationPage Navigation => (NavigationPage)Application.Current.MainPage;

    public static void Input(string line)
    {
        lock (Forms.MainThread)
        {
            var taps = new List<Action>();
            Read(Navigation.CurrentPage, new List<string>(), taps);
            if (line == "b")
                Navigation.PopAsync();
            else if (int.TryParse(line, out int number) && number >= 1 && number <= taps.Count)
                taps[number - 1]();
        }
    }

    public static void Show()
    {
        var lines = new List<string>();
        lock (Forms.MainThread)
            Read(Navigation.CurrentPage, lines, new List<Action>());
        Console.WriteLine(string.Join(Environment.NewLine, lines));
        Console.WriteLine("(number: tap, b: back, empty: show again, q: quit)");
    }

    static void Read(object view, List<string> lines, List<Action> taps)
    {
        switch (view)
        {
            case ContentPage page:
                lines.Add("== " + page.Title + " ==");
                Read(page.Content, lines, taps);
                break;
            case Layout<View> layout:
                foreach (var child in layout.Children)
                    Read(child, lines, taps);
                break;
            case Label label:
                lines.Add(label.Text);
                break;
            case Button button:
                taps.Add(button.SendClicked);
                lines.Add($"[{taps.Count}] {button.Text}");
                break;
            case ListView list:
                foreach (var item in list.ItemsSource)
                {
                    var cell = list.ItemTemplate.CreateContent();
                    ((Cell)cell).BindingContext = item;
                    taps.Add(() => list.SelectedItem = item);
                    lines.Add($"[{taps.Count}] " + (cell is SwitchCell choice ? choice.Text + (choice.On ? " ✓" : "") : ((TextCell)cell).Text));
                }
                break;
            case WebView web:
                lines.Add(web.Source is HtmlWebViewSource html ? Regex.Replace(html.Html, "<[^>]+>", "").Trim() : ((UrlWebViewSource)web.Source).Url);
                break;
            case Image image:
                lines.Add("Image: " + ((FileImageSource)image.Source).File);
                break;
            case Map map:
                foreach (var pin in map.Pins)
                    lines.Add(string.Format(CultureInfo.InvariantCulture, "Pin: {0} ({1}, {2}) {3}", pin.Label, pin.Position.Latitude, pin.Position.Longitude, pin.Address));
                break;
        }
    }
}
