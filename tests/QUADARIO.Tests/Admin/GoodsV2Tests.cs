/*
 * Checks the V2 goods data through the real windows, driven mostly by reflection on their private
 * fields and handlers. NewDao gives each test a fresh data folder and application path before it
 * creates the DAO. Field and Call reach private members by name. OnDialog polls for a modal
 * dialog, so a body can fill it in while the caller's ShowDialog blocks. The tests convert V1
 * goods, build goods with an option in the editor and sell it on the order screen, check which
 * rows and menu entries edits and deletes keep or remove, and check that a goods file that fails
 * partway leaves the existing menu as it was.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.GUIControl;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.V2.Forms;
using QUADARIO.MyCall.App.V2.Model;
using Xunit;

namespace QUADARIO.Tests.Admin
{
    /// <summary>
    /// V2 goods: the --goodsV2Upgrade conversion of the V1 goods tab's goods, and the editor of the V2
    /// goods tab (categories, goods, options) whose goods the order screen sells with their options.
    /// </summary>
    public class GoodsV2Tests
    {
        static DaoBaseCRM NewDao()
        {
            // Each call picks a new, uniquely named folder, so the DAO created next works on its
            // own data. TrimEnd removes any trailing separators and one is appended, so mAppPath
            // ends with exactly one.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "quadario-goodsv2-" + Guid.NewGuid().ToString("N")));
            Program.mAppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return new DaoBaseCRM();
        }

        static T Field<T>(object o, string name)
        {
            // Only non-public instance fields of the runtime type are searched. A missing name
            // makes GetField return null, so GetValue throws NullReferenceException; a wrong T
            // throws InvalidCastException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static object Call(object o, string name, params object[] args)
        {
            // Takes the first non-public instance method whose name and parameter count match.
            // Overloads with the same count are not told apart, and no match throws
            // MissingMethodException.
            foreach (MethodInfo m in o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (m.Name == name && m.GetParameters().Length == args.Length) return m.Invoke(o, args);
            }
            throw new MissingMethodException(name);
        }

        /// <summary>Runs body on the dialog of type T once it is open (the caller's ShowDialog waits meanwhile).</summary>
        static Timer OnDialog<T>(Action<T> body) where T : Form
        {
            // A WinForms Timer ticks on the UI thread, which keeps pumping messages while the
            // caller sits in ShowDialog, so a tick can find the dialog. The timer stops before
            // body runs, so the next tick cannot re-enter a body that blocks. The caller disposes
            // the returned timer once its blocking call returns.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                body(dialog);
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Sets the text box, then calls the click handler with the editor as sender. Handlers take
        /// (sender, EventArgs), which matches Call's lookup by two arguments.
        /// </summary>
        static void Edit(Form editor, string box, string text, string button)
        {
            Field<TextBox>(editor, box).Text = text;
            Call(editor, button, editor, EventArgs.Empty);
        }

        [Fact]
        public void UpgradeMakesEachV1CategoryAV2CategoryOfItsOwnGoodsAndNoCategoryAGoods()
        {
            DaoBaseCRM dao = NewDao();
            using (FormManagerGoods3 v1 = new FormManagerGoods3())
            {
                // Order of steps: the list is initialised, two category names are applied, goods
                // 01 and 02 are applied under the first category, the second category's button is
                // selected, and one goods is applied under it.
                Call(v1, "InitGoodsList");
                Field<TextBox>(v1, "tbCategory01").Text = "면류";
                Field<TextBox>(v1, "tbCategory02").Text = "밥류";
                Call(v1, "btnApply_Click", v1, EventArgs.Empty);
                Field<TextBox>(v1, "tbMenuText01").Text = "짜장면";
                Field<TextBox>(v1, "tbMenuPrice01").Text = "7000";
                Field<TextBox>(v1, "tbMenuText02").Text = "짬뽕";
                Field<TextBox>(v1, "tbMenuPrice02").Text = "8000";
                Call(v1, "btnApply_Click", v1, EventArgs.Empty);
                // The button itself is passed as sender, as a real click would pass it.
                Call(v1, "btnCategorySel_Click", Field<Button>(v1, "btnCategorySel02"), EventArgs.Empty);
                Field<TextBox>(v1, "tbMenuText01").Text = "볶음밥";
                Field<TextBox>(v1, "tbMenuPrice01").Text = "7500";
                Call(v1, "btnApply_Click", v1, EventArgs.Empty);
            }

            // The conversion changes LOCAL_DB_VER in the shared settings. Finally puts the old
            // value back and saves it, so later tests see the version from before.
            int dbVersion = Settings.Default.LOCAL_DB_VER;
            try
            {
                // --goodsV2Upgrade Goods Goods: the conversion runs when its window shows
                using (FormV2Migration migration = new FormV2Migration("Goods", "Goods"))
                {
                    // One DoEvents pass lets the conversion finish before disposal, as the version
                    // check right after it shows.
                    migration.Show();
                    Application.DoEvents();
                }
                Assert.Equal(2, Settings.Default.LOCAL_DB_VER);
            }
            finally
            {
                Settings.Default.LOCAL_DB_VER = dbVersion;
                Settings.Default.Save();
            }

            // Three goods: two under the first category and one under the second. The expected
            // strings show that each V1 category became a V2 category holding its own goods in
            // order, with their prices.
            Assert.Equal(3, dao.V2SelectGoodsCount());
            dao.V2SelectDisplayMenu(out V2OrderDisplayMenus menus);
            Assert.Equal(new[] { "면류: 짜장면 7000, 짬뽕 8000", "밥류: 볶음밥 7500" },
                menus.OrderDisplayCategoryList.Select(c => c.Name + ": " + string.Join(", ", c.GoodsList.Select(g => g.Name + " " + g.Goods.GOODS_PRICE))));
        }

        [Fact]
        public void GoodsMadeInTheEditorIsSoldWithItsOptionOnTheOrderScreen()
        {
            DaoBaseCRM dao = NewDao();
            CommonResources.initialize();
            using (FormManagerV2Goods goodsTab = new FormManagerV2Goods())
            {
                goodsTab.Show();
                // The price "18,000" is typed with a comma before the goods is added, then the
                // goods is saved at 19000. The sold amount of 21000 (19000 + the 2000 option)
                // shows that the saved price, not the first one, is the one used.
                Timer timer = OnDialog<FormV2GoodsEditor>(editor =>
                {
                    Edit(editor, "tbCategoryName", "치킨", "btnCategoryAdd_Click");
                    Field<TextBox>(editor, "tbGoodsPrice").Text = "18,000";
                    Edit(editor, "tbGoodsName", "후라이드", "btnGoodsAdd_Click");
                    Edit(editor, "tbGoodsPrice", "19000", "btnGoodsSave_Click");
                    Field<TextBox>(editor, "tbOptionPrice").Text = "2000";
                    Edit(editor, "tbOptionName", "치즈추가", "btnOptionAdd_Click");
                    editor.Close();
                });
                // The handler opens the editor modally. The timer's body runs inside this call,
                // and closing the editor returns control here.
                Call(goodsTab, "buttonGoodsManage_Click", goodsTab, EventArgs.Empty);
                timer.Dispose();
                Assert.Equal("1", Field<Label>(goodsTab, "labelGoodsCount").Text);
            }

            // put on the order menu as the tab's slot buttons do
            V2GoodsCategory chicken = Assert.Single(dao.V2SelectGoodsCategory());
            V2Goods fried = Assert.Single(dao.V2SelectGoods("", chicken.CATEGORY_ID));
            // Category slot 0 and goods position 0 put the single category and its goods on the
            // display menu. The menu read back is stored in Program.gV2OrderDisplayMenus before
            // the order form is created.
            dao.V2SaveDisplayMenuCategory("", 0, chicken.CATEGORY_ID, "Y");
            dao.V2SaveDisplayMenuGoods("", 0, 0, chicken.CATEGORY_ID, fried.GOODS_ID, "Y");
            dao.V2SelectDisplayMenu(out V2OrderDisplayMenus menus);
            Program.gV2OrderDisplayMenus = menus;

            using (FormV2ShopOrder2 form = new FormV2ShopOrder2(null))
            {
                form.Table = new ShopTable { TABLE_NUMBER = 3, TABLE_NAME = "3번" };
                form.Show();
                Application.DoEvents();
                // Breadth-first walk: the list grows while it is indexed, so every nested control
                // is added once its parent is reached.
                List<Control> controls = new List<Control> { form };
                for (int i = 0; i < controls.Count; i++) controls.AddRange(controls[i].Controls.Cast<Control>());
                // The menu button is found through its tag, a V2OrderDisplayGoods with the goods'
                // name.
                Line2TextImgButton button = controls.OfType<Line2TextImgButton>().First(b => b.mTag is V2OrderDisplayGoods && ((V2OrderDisplayGoods)b.mTag).Name == "후라이드");

                // Mouse down on the menu button opens the detail dialog. The timer ticks its first
                // option and confirms.
                Timer timer = OnDialog<FormV2OrderGoodsDetail>(detail =>
                {
                    Field<CheckedListBox>(detail, "listOptions").SetItemChecked(0, true);
                    Call(detail, "btnOk_Click", detail, EventArgs.Empty);
                });
                Call(form, "imgBtnMenu_MouseDown", button, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                timer.Dispose();
                // SaveOrderInfo returns true when the save succeeds. The order is then read back
                // by the new order's ORDER_NO.
                Assert.True((bool)Call(form, "SaveOrderInfo"));

                Order saved = dao.SelectOrderByOrderID(Field<Order>(form, "mNewOrder").ORDER_NO);
                Assert.Equal(21000, saved.AMOUNT);
                // Expects exactly one order goods with exactly one option, carrying the option's
                // name and price.
                V2OrderGoodsOption cheese = Assert.Single(Assert.Single(dao.V2SelectOrderGoods(saved)).options);
                Assert.Equal(new object[] { "치즈추가", 2000 }, new object[] { cheese.NAME, cheese.PRICE });
            }
        }

        [Fact]
        public void EditorChangesKeepTheRestOfTheRowAndDeletesTakeOnlyWhatHangsOnThem()
        {
            DaoBaseCRM dao = NewDao();
            using (FormV2GoodsEditor editor = new FormV2GoodsEditor())
            {
                editor.Show();
                // Two categories are built. Each chicken goods gets an option priced 500 right
                // after it is added, so every option hangs on the goods just added.
                Edit(editor, "tbCategoryName", "음료", "btnCategoryAdd_Click");
                Field<TextBox>(editor, "tbGoodsPrice").Text = "2000";
                Edit(editor, "tbGoodsName", "콜라", "btnGoodsAdd_Click");
                Edit(editor, "tbCategoryName", "치킨", "btnCategoryAdd_Click");
                foreach (string name in new[] { "후라이드", "양념" })
                {
                    Field<TextBox>(editor, "tbGoodsPrice").Text = "18000";
                    Edit(editor, "tbGoodsName", name, "btnGoodsAdd_Click");
                    Field<TextBox>(editor, "tbOptionPrice").Text = "500";
                    Edit(editor, "tbOptionName", "소스", "btnOptionAdd_Click");
                }

                // renamed: the columns not given stay (still in use, on the same goods)
                Edit(editor, "tbOptionName", "치즈", "btnOptionSave_Click");
                // The option renamed above is the one selected last, on 양념, as the GOODS_ID check
                // below confirms. The category renamed here is the one entered last.
                Edit(editor, "tbCategoryName", "닭", "btnCategorySave_Click");
                Assert.Equal(new[] { "닭", "음료" }, dao.V2SelectGoodsCategory(USE_YN: "Y").Select(c => c.CATEGORY_NAME));
                V2GoodsOption cheese = Assert.Single(dao.V2SelectGoodsOption(GOODS_OPTION_NAME: "치즈", USE_YN: "Y"));
                Assert.Equal(Assert.Single(dao.V2SelectGoods(GOODS_NAME: "양념")).GOODS_ID, cheese.GOODS_ID);

                // on the order screen's menu (음료 slot 0: 콜라, 닭 slot 1: 후라이드, 양념), as read at login
                foreach (string name in new[] { "콜라", "후라이드", "양념" })
                {
                    V2Goods g = Assert.Single(dao.V2SelectGoods(GOODS_NAME: name));
                    int slot = name == "콜라" ? 0 : 1;
                    // 콜라 goes to category slot 0, position 0. 후라이드 goes to slot 1, position 0, and
                    // 양념 to slot 1, position 1, so the chicken category is saved into slot 1
                    // twice.
                    dao.V2SaveDisplayMenuCategory("", slot, g.CATEGORY_ID, "Y");
                    dao.V2SaveDisplayMenuGoods("", slot, name == "양념" ? 1 : 0, g.CATEGORY_ID, g.GOODS_ID, "Y");
                }
                dao.V2SelectDisplayMenu(out V2OrderDisplayMenus menus);
                Program.gV2OrderDisplayMenus = menus;
                // Reads the static menu on each call, so it shows whatever the editor's deletes
                // have left in Program.gV2OrderDisplayMenus.
                Func<string> menu = () => string.Join("; ", Program.gV2OrderDisplayMenus.OrderDisplayCategoryList.Select(c => c.Name + ": " + string.Join(", ", c.GoodsList.Select(g => g.Name))));
                Assert.Equal("음료: 콜라; 닭: 후라이드, 양념", menu());

                // In the chicken category, which is still selected, index 1 is 양념. Deleting it
                // removes that goods and its own option but keeps the option on 후라이드.
                Field<ListBox>(editor, "lbGoods").SelectedIndex = 1;     // 양념
                Call(editor, "btnGoodsDel_Click", editor, EventArgs.Empty);
                Assert.Equal(new[] { "콜라", "후라이드" }, dao.V2SelectGoods().Select(g => g.GOODS_NAME).OrderBy(n => n));
                Assert.Equal("소스", Assert.Single(dao.V2SelectGoodsOption()).GOODS_OPTION_NAME);
                Assert.Equal("음료: 콜라; 닭: 후라이드", menu());     // off the menu at once (read again from the rows)

                // Deleting the category also takes its remaining goods and their options. Only 음료
                // and 콜라 are left, and since 콜라 had no option, no options remain.
                Call(editor, "btnCategoryDel_Click", editor, EventArgs.Empty);     // 닭
                Assert.Equal("음료", Assert.Single(dao.V2SelectGoodsCategory()).CATEGORY_NAME);
                Assert.Equal("콜라", Assert.Single(dao.V2SelectGoods()).GOODS_NAME);
                Assert.Empty(dao.V2SelectGoodsOption());
                Assert.Equal("음료: 콜라", menu());
            }
        }

        /// <summary>
        /// Opens a new connection for each call. With System.Data.SQLite's default settings, a file
        /// that does not yet exist is created on open, which is how the goods file is made.
        /// ExecuteNonQuery runs every semicolon-separated statement in the text.
        /// </summary>
        static void Sql(string dbFile, string sql)
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + dbFile + ";Version=3;"))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void AGoodsFileWhoseGoodsCannotBeWrittenLeavesTheShownMenuAsItWas()
        {
            DaoBaseCRM dao = NewDao();
            // The existing data: one category, one goods in use, one goods with USE_YN "N", and an
            // option on G1.
            dao.V2InsertGoodsCategory("C1", "", "면류");
            dao.V2InsertGoods("G1", "C1", "", "짜장면", 7000);
            dao.V2InsertGoods("G2", "C1", "", "배달앱 메뉴", 9000, USE_YN: "N");
            dao.V2InsertGoodsOption("O1", "C1", "", "곱빼기", 1000, "G1");

            // the goods file: the same V2 tables, a category and two goods
            string file = Path.Combine(Path.GetTempPath(), "quadario-import-" + Guid.NewGuid().ToString("N") + ".goods");
            // The file holds category K1 and goods F1 and F2. V2GoodsOption is created but left
            // empty.
            Sql(file, "CREATE TABLE V2GoodsCategory (CATEGORY_ID TEXT, SHOP_ID TEXT, CATEGORY_NAME TEXT, USE_YN TEXT);"
                + "CREATE TABLE V2Goods (GOODS_ID TEXT, CATEGORY_ID TEXT, SHOP_ID TEXT, GOODS_NAME TEXT, GOODS_PRICE INTEGER, DISPLAY_ORDER INTEGER, USE_YN TEXT);"
                + "CREATE TABLE V2GoodsOption (GOODS_OPTION_ID TEXT, CATEGORY_ID TEXT, GOODS_ID TEXT, GOODS_OPTION_NAME TEXT, DISPLAY_ORDER INTEGER, USE_YN TEXT);"
                + "INSERT INTO V2GoodsCategory VALUES ('K1', '', '치킨', 'Y');"
                + "INSERT INTO V2Goods VALUES ('F1', 'K1', '', '후라이드', 18000, 0, 'Y'), ('F2', 'K1', '', '양념', 19000, 1, 'Y');");
            // the shop's database refuses the goods rows (as a full or locked disk would)
            Sql(CommonUtil.GetMyBellMainDBPath(), "CREATE TRIGGER refuse BEFORE INSERT ON V2Goods WHEN NEW.GOODS_ID = 'F2' BEGIN SELECT RAISE(ABORT, 'refused'); END;");

            using (FormManager form = new FormManager())
            {
                // Each tick answers every modal window. A plain prompt is set to DialogResult Yes.
                // For the file dialog's internal DialogForm, the private owner, fileNameComboBox
                // and openSaveButton fields of the WinForms implementation in use are read, the
                // path is typed in and the open button is clicked.
                Timer timer = new Timer { Interval = 200 };
                timer.Tick += (o, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (f.GetType().Name != "DialogForm") { f.DialogResult = DialogResult.Yes; continue; }     // 상품정보를 가져 오시겠습니까?
                        object dialog = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);     // the file dialog
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = file;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                    }
                };
                timer.Start();
                // The import shows its modal windows inside this call; the timer is disposed once
                // it returns.
                Call(form, "buttonImportGoodsInfo_Click", form, EventArgs.Empty);
                timer.Dispose();
            }

            // The trigger refuses F2 after F1 would already be written. The checks expect the
            // earlier rows only: 면류, 짜장면 and its option in use, the unused goods still unused, and
            // a menu that, ignoring empty names, lists only 짜장면.
            Assert.Equal("면류", Assert.Single(dao.V2SelectGoodsCategory(USE_YN: "Y")).CATEGORY_NAME);
            Assert.Equal("짜장면", Assert.Single(dao.V2SelectGoods(USE_YN: "Y")).GOODS_NAME);
            Assert.Equal("곱빼기", Assert.Single(dao.V2SelectGoodsOption(USE_YN: "Y")).GOODS_OPTION_NAME);
            Assert.Empty(dao.V2SelectGoods(GOODS_NAME: "배달앱 메뉴", USE_YN: "Y"));
            dao.V2SelectDisplayMenu(out V2OrderDisplayMenus menus);
            Assert.Equal("면류: 짜장면", string.Join("; ", menus.OrderDisplayCategoryList.Select(c => c.Name + ": " + string.Join(", ", c.GoodsList.Where(g => !string.IsNullOrEmpty(g.Name)).Select(g => g.Name)))));
        }
    }
}
