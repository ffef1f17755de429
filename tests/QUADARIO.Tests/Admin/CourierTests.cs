/*
 * Checks on a new, empty database that getMaxEmployeeNo gives 1 before any courier exists and 2
 * after a courier numbered 1 is stored, one above the highest number.
 */
using System;
using System.IO;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using Xunit;

namespace QUADARIO.Tests.Admin
{
    /// <summary>Couriers: the number a new courier gets (Manager.SelectMaxEmployeeNo) is the next free one.</summary>
    public class CourierTests
    {
        [Fact]
        public void EachNewCourierGetsTheNextNumber()
        {
            // A new folder per run gives an empty courier table, which the first assert relies on.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-courier-" + Guid.NewGuid().ToString("N")));
            DaoBaseCRM dao = new DaoBaseCRM();
            Assert.Equal(1, dao.getMaxEmployeeNo());
            DeliveryMan man = new DeliveryMan();
            man.EMPLOYEE_NO = "1";
            man.EMPLOYEE_NAME = "Kim";
            man.EMPLOYEE_TYPE = "PERMAN_EMPLOYEE";
            Assert.True(dao.InsertDeliveryMan(man));
            Assert.Equal(2, dao.getMaxEmployeeNo());
        }
    }
}
