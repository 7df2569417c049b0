using System;
using System.Data;
using System.IO;
using System.Linq;
using Allabex.Reports;
using ICSharpCode.SharpZipLib.Zip;
using log4net;
using log4net.Appender;
using log4net.Config;
using ReportProject;
using WebBudget;
using Xunit;

namespace Reports.Tests
{
	public class ReportsTests
	{
		#region report settings

		static DataTable Objects(DataSet ds)
		{
			var t = ds.Tables.Add("objects");
			t.Columns.Add("link", typeof(int));
			t.Columns.Add("name");
			t.Columns.Add("obj_code");
			t.Columns.Add("class_code");
			foreach (string c in new[] { "orders", "link_self", "link_state", "users" })
				t.Columns.Add(c, typeof(int));
			t.Columns.Add("value");
			t.Columns.Add("link_up", typeof(int));
			return t;
		}

		static void Obj(DataTable t, int link, string code, string name = "", string cls = "", int orders = 0, int linkSelf = 0, int linkState = 0, object users = null, string value = "", int linkUp = 0)
		{
			t.Rows.Add(link, name, code, cls, orders, linkSelf, linkState, users ?? DBNull.Value, value, linkUp);
		}

		/// <summary>Properties table: rows of link_up, prop_code, value[, users].</summary>
		static void Props(DataSet ds, params object[][] rows)
		{
			var t = ds.Tables.Add("props");
			t.Columns.Add("link_up", typeof(int));
			t.Columns.Add("prop_code");
			t.Columns.Add("value");
			t.Columns.Add("users", typeof(int));
			foreach (object[] r in rows)
				t.Rows.Add(r[0], r[1], r[2], r.Length > 3 ? r[3] : DBNull.Value);
		}

		static void Table(DataSet ds, string name, string columns, params object[][] rows)
		{
			var t = ds.Tables.Add(name);
			foreach (string c in columns.Split(','))
				t.Columns.Add(c);
			foreach (object[] r in rows)
				t.Rows.Add(r);
		}

		/// <summary>A new-type report of user 5: two settings, two filters, a group, a tree, two variants.</summary>
		static ReportControls Squery()
		{
			var ds = new DataSet();
			var o = Objects(ds);
			Obj(o, 1, "REP_OBOROT", "Обороты", "SQUERY_CLASS");
			Obj(o, 11, "SQUERY_NASTR", "Дата начала", orders: 1);
			Obj(o, 12, "SQUERY_LINK_NASTR", "Вид", orders: 2);
			Obj(o, 21, "SQUERY_OTBOR", "Счета", orders: 2, linkSelf: 90);
			Obj(o, 22, "SQUERY_OTBOR", "Банковские счета", orders: 1, linkSelf: 90);
			Obj(o, 31, "SQUERY_GROUP", "Группа");
			Obj(o, 41, "SQUERY_LINK_TREE", "Дерево", orders: 1);
			Obj(o, 90, "SQUERY_FILTER", "Фильтр", users: 5);
			Props(ds, new object[] { 1, "SQUERY_USE_VARIANT", "1" },
				new object[] { 11, "SQUERY_KEY", "@DB" }, new object[] { 11, "SQUERY_TYPE", "DATE_BEGIN" },
				new object[] { 12, "SQUERY_KEY", "@AA" }, new object[] { 12, "SQUERY_VALUE", "x" }, new object[] { 12, "SQUERY_SAVE", "1" },
				new object[] { 21, "SQUERY_KEY", "@acc" }, new object[] { 21, "SQUERY_OTBOR_DICTIONARY", "DICTIONARY_ACCOUNT" },
				new object[] { 22, "SQUERY_KEY", "@bacc" }, new object[] { 22, "SQUERY_OTBOR_DICTIONARY", "DICTIONARY_BACCOUNT" },
				new object[] { 41, "SQUERY_KEY", "@t" });
			Table(ds, "DictParam", "link,opencode,closecode", new object[] { 21, "o", "c" }, new object[] { 22, "o2", "c2" });
			Table(ds, "O21", "record", new object[] { 5 }, new object[] { 7 });
			Table(ds, "T41", "name,link", new object[] { "A", 100 }, new object[] { "B", 101 });
			Table(ds, "variants", "link,VAR_NAME,USER_NAME", new object[] { 201, "Мой", "5" }, new object[] { 202, "Общий", "7" });
			return new ReportControls(ds, "5", "20240101", "20240131", "20240115");
		}

		static ReportCommonControl[] Controls(ReportControls rc) { return rc.CommonControls().Cast<ReportCommonControl>().ToArray(); }
		static ReportOtbor[] Otbors(ReportControls rc) { return rc.Otbors().Cast<ReportOtbor>().ToArray(); }

		[Fact]
		public void ReportControls_ParsesNewType_AndSorts()
		{
			var rc = Squery();

			Assert.Equal(new object[] { "Обороты", "REP_OBOROT", 1, true, true, "90" }, new object[] { rc.Title(), rc.Code(), rc.Link(), rc.ReportType(), rc.UseVariant(), rc.getUserFilter() });
			Assert.Equal(new[] { "AA", "DB" }, Controls(rc).Select(c => c.Code()));
			Assert.Equal("20240101", Controls(rc)[1].Value());
			var otbors = Otbors(rc);
			Assert.Equal(new[] { "bacc1", "acc2" }, otbors.Select(x => x.Code()));
			Assert.Equal(new object[] { "", "Не отобрано", (int)DictType.ORG, -1 }, new object[] { otbors[0].SelectedLinks, otbors[0].Value(), otbors[0].Required, otbors[0].Own });
			Assert.Equal(new object[] { "5,7", "Отобрано элементов:2", (int)DictType.GLS, 1, "o" }, new object[] { otbors[1].SelectedLinks, otbors[1].Value(), otbors[1].Required, otbors[1].Own, otbors[1].OpenCode() });
			Assert.Equal(31, ((ReportsGroup)rc.Groups().GetValue(0)).SelectedLink());
			var tree = (ReportTree)rc.Trees().GetValue(0);
			Assert.Equal(new[] { "A", "B" }, tree.ListNames());
			Assert.Equal("t1", tree.Code());
			Assert.Equal(2, rc.Variants().Length);

			rc.SortByOrders();
			Assert.Equal(new[] { "DB", "AA" }, Controls(rc).Select(c => c.Code()));
		}

		[Fact]
		public void SetUserValue_OverridesSettingFilterGroupAndTree()
		{
			var rc = Squery();
			var ds = new DataSet();
			var o = Objects(ds);
			Obj(o, 12, "SQUERY_LINK_NASTR");
			Obj(o, 51, "SQUERY_USER_OTBOR", users: 5, linkState: 22, linkSelf: 90);
			Obj(o, 61, "SQUERY_LINK_USER_GROUP", users: 5);
			Obj(o, 71, "SQUERY_USER_TREE_LINK", users: 5, linkState: 41, value: "101", linkUp: 70);
			Props(ds, new object[] { 12, "SQUERY_VALUE", "y", 5 }, new object[] { 12, "SQUERY_VALUE", "z", 6 }, new object[] { 61, "SQUERY_TREE_LINK", "33" });
			Table(ds, "O51", "record", new object[] { 9 });

			rc.SetUserValue(ds);

			Assert.Equal("y", Controls(rc)[0].Value());
			var otbor = Otbors(rc)[0];
			Assert.Equal(new object[] { "9", 51 }, new object[] { otbor.SelectedLinks, otbor.SelectedUserSquery() });
			Assert.Equal(33, ((ReportsGroup)rc.Groups().GetValue(0)).SelectedLink());
			var tree = (ReportTree)rc.Trees().GetValue(0);
			Assert.Equal(new object[] { 101, "B", 70 }, new object[] { tree.SelectedLink, tree.SelectedName, tree.LinkForSave });
		}

		[Fact]
		public void ApplyVariant_OfAnotherOwner_SetsOwnerValues_AndLocksSavedControls()
		{
			var rc = Squery();
			var ds = new DataSet();
			var o = Objects(ds);
			Obj(o, 300, "SQUERY_USER_VARIANT", users: 7);
			Obj(o, 81, "SQUERY_USER_NASTR", users: 7, linkState: 11);
			Props(ds, new object[] { 81, "SQUERY_VALUE", "20240201", 7 });

			rc.ApplyVariant(ds, "5");

			var controls = Controls(rc);
			Assert.Equal(new[] { "AA", "DB" }, controls.Select(c => c.Code()));
			Assert.Equal("20240201", controls[1].Value());
			Assert.Equal(new[] { false, true }, controls.Select(c => c.Enabled));
			Assert.Equal(new[] { true, false }, Otbors(rc).Select(x => x.Enabled));
			Assert.False(((ReportsGroup)rc.Groups().GetValue(0)).Enabled);
			Assert.False(((ReportTree)rc.Trees().GetValue(0)).Enabled);
		}

		[Fact]
		public void Variants_AddDeleteAndClear()
		{
			var rc = Squery();
			var dt = new DataTable();
			foreach (string c in new[] { "link", "VAR_NAME", "USER_NAME" })
				dt.Columns.Add(c);
			dt.Rows.Add("203", "Новый", "5");

			Assert.Equal("203", rc.AddVariant(dt, false));
			rc.DeleteVariant("201");
			Assert.Equal(new[] { "Общий", "Новый" }, rc.Variants().Cast<ReportVariant>().Select(v => v.Name()));

			dt.Rows.Clear();
			Assert.Null(rc.AddVariant(dt, true));
			Assert.IsType<Array[]>(rc.Variants());
			Assert.Empty(rc.Variants());
		}

		[Fact]
		public void OldType_WithoutOptionalTables_AndEmptySettings()
		{
			var ds = new DataSet();
			var o = Objects(ds);
			Obj(o, 1, "REP_OLD", "Старый", "QUERY_CLASS");
			Obj(o, 2, "QUERY_FILTER");
			Obj(o, 3, "NASTR_QUERY_PERIOD", "Период", orders: 1);
			Obj(o, 4, "OTBOR_QUERY_ACC", "Корреспонденты", orders: 3, linkSelf: 2);
			Obj(o, 5, "OTBOR_QUERY_X", "Чужой", linkSelf: 99);
			Props(ds, new object[] { 3, "QUERY_NASTR_FIELD", "@period" },
				new object[] { 4, "QUERY_OTBOR_FIELD", "acc" }, new object[] { 4, "QUERY_OTBOR_DICTIONARY_CODE", "DICTIONARY_CORR" });
			Table(ds, "DictParam", "link,opencode,closecode", new object[] { 4, "o", "c" });

			var rc = new ReportControls(ds, "5", "", "", "");
			rc.ApplyVariant(new DataSet(), "5");

			Assert.Equal(new object[] { false, "REP_OLD", "Старый" }, new object[] { rc.ReportType(), rc.Code(), rc.Title() });
			Assert.Equal(new[] { "period" }, Controls(rc).Select(c => c.Code()));
			var otbor = Otbors(rc).Single();
			Assert.Equal(new object[] { "otbor3", "acc", "Не отобрано", (int)DictType.KOR }, new object[] { otbor.Code(), otbor.AddParametrs(), otbor.Value(), otbor.Required });
			Assert.IsType<Array[]>(rc.Variants());
			Assert.Empty(rc.Variants());

			var empty = new ReportControls(new DataSet(), "5", "", "", "");
			Assert.Equal(0, empty.Link());
			Assert.Empty(empty.CommonControls());
		}

		#endregion

		[Fact]
		public void CustomDateTime_ConvertsBetweenFormats()
		{
			Assert.Equal("20240315", CustomDateTime.ConvertToYMD("15.03.2024", CustomDateTime.DF.DMYP));
			Assert.Equal("15032024", CustomDateTime.ConvertToDMY("20240315", CustomDateTime.DF.YMD));
			Assert.Equal("05.03.2024", CustomDateTime.ConvertToDMYP("2024.03.05", CustomDateTime.DF.YMDP));
			Assert.Equal("20240305", CustomDateTime.ConvertToYMD(new DateTime(2024, 3, 5)));
			Assert.Equal("05032024", CustomDateTime.ConvertToDMY(new DateTime(2024, 3, 5)));
			Assert.Equal("", CustomDateTime.ConvertToYMD("", CustomDateTime.DF.DMY));
			Assert.Equal("", CustomDateTime.ConvertToDMYP("15032024", CustomDateTime.DF.DMY));
		}

		[Fact]
		public void Zipper_CompressesAFolder()
		{
			string dir = Path.Combine(Path.GetTempPath(), "zipper-" + Guid.NewGuid().ToString("N"));
			string src = Path.Combine(dir, "src");
			Directory.CreateDirectory(src);
			try
			{
				File.WriteAllText(Path.Combine(src, "a.txt"), "a");
				File.WriteAllText(Path.Combine(src, "b.txt"), "bb");
				string zip = Path.Combine(dir, "out.zip");

				Zipper.compress(zip, src, false, null);

				using (var z = new ZipFile(zip))
					Assert.Equal(new[] { "a.txt", "b.txt" }, z.Cast<ZipEntry>().Select(e => e.Name).OrderBy(n => n));
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void Logger_WritesThroughLog4net_OnceALogIsSet()
		{
			var repo = LogManager.CreateRepository(Guid.NewGuid().ToString());
			var memory = new MemoryAppender();
			BasicConfigurator.Configure(repo, memory);
			Logger.userName = "ivanov";
			try
			{
				Logger.Current.Log = null;
				Logger.Info("до");
				Logger.Current.Log = LogManager.GetLogger(repo.Name, "Reports");
				Logger.Warn("после");
			}
			finally
			{
				Logger.Current.Log = null;
			}

			var e = memory.GetEvents().Single();
			Assert.Equal("WARN", e.Level.Name);
			Assert.StartsWith("[ivanov][", e.RenderedMessage);
			Assert.EndsWith("Logger_WritesThroughLog4net_OnceALogIsSet()] после", e.RenderedMessage);
		}
	}
}
