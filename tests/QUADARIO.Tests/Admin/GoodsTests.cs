/*
 * Drives the goods editor form through reflection as a user would: it types into the form's
 * private text boxes, runs its private apply handler, and reads the result back through the data
 * access object. Each apply writes what the slots hold at that moment, so the test types, applies
 * and checks in turns on one form and one temporary database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using Xunit;

namespace QUADARIO.Tests.Admin
{
    /// <summary>Goods (V1) editor: a named slot is saved with its price, a slot left blank is deleted.</summary>
    public class GoodsTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Finds the overload whose parameter types match the arguments' runtime types, so no
        /// argument may be null; with no arguments it picks the parameterless method.
        /// </summary>
        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance, null,
                Array.ConvertAll(args, a => a.GetType()), null).Invoke(o, args);
        }

        [Fact]
        public void ApplySavesNamedSlotsAndDeletesBlankedOnes()
        {
            // Points the program's data folder at a new temporary directory, so the database this
            // test writes starts empty and no other test shares it.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-goods-" + Guid.NewGuid().ToString("N")));
            using (FormManagerGoods3 form = new FormManagerGoods3())
            {
                Call(form, "InitGoodsList");
                Field<TextBox>(form, "tbCategory01").Text = "면류";
                Call(form, "btnApply_Click", form, EventArgs.Empty);
                Field<TextBox>(form, "tbMenuText01").Text = "짜장면";
                // The comma-grouped price is expected to be stored as 7000, as the GOODS_AMOUNT
                // check below shows.
                Field<TextBox>(form, "tbMenuPrice01").Text = "7,000";
                Field<TextBox>(form, "tbMenuText02").Text = "짬뽕";
                Field<TextBox>(form, "tbMenuPrice02").Text = "가격";     // no price given: saved at 0
                Call(form, "btnApply_Click", form, EventArgs.Empty);

                DaoBaseCRM dao = new DaoBaseCRM();
                IList<Goods> goods = dao.GetGoodsGroupList("001", "001", -1, -1);
                // The two filled slots come back in slot order, the first with a code ending in
                // 001 and the second with one ending in 002.
                Assert.Equal(new[] { "001001001", "001001002" }, new[] { goods[0].GOODS_CODE, goods[1].GOODS_CODE });
                Assert.Equal(new long[] { 7000, 0 }, new[] { goods[0].GOODS_AMOUNT, goods[1].GOODS_AMOUNT });

                // Blanking only the name of slot 1 is enough for apply to delete that item,
                // leaving the second item as the group's single entry.
                Field<TextBox>(form, "tbMenuText01").Text = "";
                Call(form, "btnApply_Click", form, EventArgs.Empty);
                goods = dao.GetGoodsGroupList("001", "001", -1, -1);
                Assert.Single(goods);
                Assert.Equal("짬뽕", goods[0].GOODS_NAME);

                // The category blanked: its goods go too.
                Field<TextBox>(form, "tbCategory01").Text = "";
                Call(form, "btnApply_Click", form, EventArgs.Empty);
                Assert.Empty(dao.GetGoodsGroupList("001", "001", -1, -1));
            }
        }
    }
}
