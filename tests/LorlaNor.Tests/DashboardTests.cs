using System;
using System.Collections.Generic;
using System.Linq;
using LorlaNor.Services.Interface;
using LorlaNor.UIModels.Dashboard;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace LorlaNor.Tests
{
    /// <summary>First data download, refresh, plant choice, worksheet and logbook lists, drawer details.</summary>
    public class DashboardTests : PhoneTest
    {
        /// <summary>Runs the action on the phone's loop each time the download reports the next plant,
        /// after the screen has taken the report in (the report may come from another thread).</summary>
        void OnEachPlant(Action<OperationCacheUIModel> action) =>
            MessagingCenter.Subscribe<IOperationCacheService, OperationCacheUIModel>(this, "OperationCacheCountInfo",
                (s, plant) => Phone.Loop.Invoke(() => Phone.Loop.Invoke(() => action(plant))));

        [Fact]
        public void FirstSignInDownloadsEachPlantThenOpensTheDashboard()
        {
            var seen = new List<string>();
            OnEachPlant(plant => seen.Add(Phone.Show()));
            try { SignIn(); }
            finally { MessagingCenter.Unsubscribe<IOperationCacheService, OperationCacheUIModel>(this, "OperationCacheCountInfo"); }
            Assert.Contains(seen, s => s.Contains("ACODataPage") && s.Contains("1 of 2"));
            Assert.Contains(seen, s => s.Contains("2 of 2"));
            Assert.Contains("SpreadsheetPage", Screen);
            Assert.Contains("Daily Rounds", Screen);
        }

        [Fact]
        public void NetworkDropDuringDownloadAlertsAndGoesBackToSignIn()
        {
            OnEachPlant(plant => Connectivity.NetworkAccess = NetworkAccess.None);
            try { SignIn(); }
            finally { MessagingCenter.Unsubscribe<IOperationCacheService, OperationCacheUIModel>(this, "OperationCacheCountInfo"); }
            AssertLogged("Unable to get data because of a network problem.");
            Assert.Contains("LoginPage", Screen);
        }
    }
}
