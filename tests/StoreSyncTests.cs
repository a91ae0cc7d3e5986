using System;
using System.Linq;
using LORREVEX.StoreSync;
using Xunit;

namespace LORREVEX.Tests
{
    /// <summary>The store program's calls to the store sync service, on its stand-in.</summary>
    public class StoreSyncTests
    {
        [Fact]
        public void RecoveryGivesTheStoreForTheAdminsRightPasswordOnly()
        {
            using (new StoreSyncServer())
            {
                var recovery = new DALStoreRecorvery();

                RecoveryVM data = recovery.Authenticate("admin", "admin123").data;
                Assert.Equal(7, data.CompanyDetails.StoreId);
                Assert.Equal("Corner Store", data.CompanyDetails.Name);
                Assert.Equal("U-1", data.AdminUser.RemoteId);
                Assert.NotEmpty(data.DeviceId);

                Assert.Null(recovery.Authenticate("admin", "wrong"));
            }
        }

        [Fact]
        public void TheDownloadHoldsWhatChangedForAnActiveSalesPoint()
        {
            using (new StoreSyncServer())
            {
                var dal = new DALSync();
                SalesPoint backOffice = dal.GetSalesPoints(7).data.Single(s => s.SalesPointCode == "SP-002");
                Assert.Equal("SALES-POINT-INACTIVE", dal.SyncFromServer("DEVICE-A", 7, 2, DateTime.MinValue, "DESKTOP", "SP-002").data.Device.StatusMessage);

                Assert.Equal(1, dal.ActivateSalesPoint(new SalesPointActivateVM { StoreId = 7, SalesPointId = backOffice.Id, DeviceId = "DEVICE-A" }).Result);
                SyncObj all = dal.SyncFromServer("DEVICE-A", 7, 2, DateTime.MinValue, "DESKTOP", "SP-002").data;
                Assert.Equal("SALES-POINT-ACTIVE", all.Device.StatusMessage);
                Assert.Equal(new[] { "C-1", "C-2", "C-3" }, all.CustomerSyncList.Select(c => c.RemoteId));
                Assert.Equal(2, all.SalesWrapperSyncList.Single().SaleItemsList.Count);
                Assert.Equal(new[] { 2 }, all.UserPrivilege.Select(p => p.UserId).Distinct());

                SyncObj changed = dal.SyncFromServer("DEVICE-A", 7, 2, new DateTime(2024, 2, 1), "DESKTOP", "SP-002").data;
                Assert.Equal(new[] { "C-3" }, changed.CustomerSyncList.Select(c => c.RemoteId));
                Assert.Empty(changed.VendorSyncList);
            }
        }
    }
}
