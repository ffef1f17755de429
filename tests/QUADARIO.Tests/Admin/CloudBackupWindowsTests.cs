using System;
using System.ComponentModel;
using System.Drawing;
using QUADARIO.MyCall.App;
using Xunit;

namespace QUADARIO.Tests.Admin
{
    /// <summary>Settings window, 데이터 관리: the cloud backup, restore and certification windows read their icon from their form resources.</summary>
    public class CloudBackupWindowsTests
    {
        [Theory]
        [InlineData(typeof(FormDataManage_CloudBackup))]
        [InlineData(typeof(FormDataManage_CloudRestore))]
        [InlineData(typeof(FormDataManage_Certification))]
        public void TheWindowFindsTheIconItReads(Type form)
        {
            Assert.IsType<Icon>(new ComponentResourceManager(form).GetObject("$this.Icon"));
        }
    }
}
