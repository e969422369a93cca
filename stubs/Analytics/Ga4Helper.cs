// Stand-in for the analytics service (Google Analytics 4): keeps the events in memory and sends nothing.
using System.Collections.Generic;

namespace WelleZa.DataAnalytics.GoogleAnalytics
{
    public static class Ga4Helper
    {
        public static List<string> Events { get; } = new List<string>();

        public static void InitializeGA4Tracking(string clientId, string measurementId, string apiSecret, string revitVersion, string appName, string appVersion) =>
            Events.Add($"init {appName} {appVersion} Revit {revitVersion}");

        public static void SendEvents() => Events.Add("send");
    }
}
