/*
 * Runs each adapter against a freshly built Firebird database and follows the same round trip:
 * insert, load by id, change, reload through a new adapter instance so the value cannot come from
 * the one that wrote it, delete, count. TestSupport.Scalar runs raw SQL with @p0 parameters to
 * read keys and system tables, and Rows counts the first table of a returned DataSet. Where an
 * insert's result is not used, the test fetches the new key with a query or from LoadAll. The
 * static objects ActiveUserBE.Create and JVInfoBE.Create carry state from one call to the next
 * within a test.
 */
using System;
using System.Data;
using System.IO;
using Xunit;
using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.Common;
using ZenmeTix.MelmeRel.DataAdapter;

namespace ZenmeTix.MelmeRel.Tests
{
    /// <summary>
    /// The library's jobs, through the DataAdapter classes on a database made from Schema.sql.
    /// </summary>
    public class DataTests
    {
        /// <summary>
        /// Counts the rows of the first table only; a DataSet with no tables makes Tables[0] throw.
        /// </summary>
        private static int Rows(DataSet ds)
        {
            return ds.Tables[0].Rows.Count;
        }

        [Fact]
        public void CheckDatabaseOpensAndUpgradesVersionOne()
        {
            TestSupport.FreshDatabase(false);
            // Turns five columns to DATE so the schema looks like version one. For example, "PIN
            // DUE" becomes ALTER TABLE PIN ALTER DUE TYPE DATE.
            foreach (string column in new[] { "SCHEDULEITEMS STARTDATE", "SCHEDULEITEMS ENDDATE", "PIN DUE", "TODO DUE", "TODO REMINDTIME" })
            {
                TestSupport.Scalar("ALTER TABLE " + column.Replace(" ", " ALTER ") + " TYPE DATE");
            }
            // With DBVERSION set to 1, the checks below have an upgrade to run.
            TestSupport.Scalar("UPDATE SYSTEM SET DBVERSION = @p0", 1);

            // CheckDatabase must succeed first. CheckDBVersion then upgrades, which the version
            // number 2 and the column types below confirm.
            Assert.True(DataAdapter.Common.CheckDatabase());
            DataAdapter.Common.CheckDBVersion();

            Assert.Equal(2, new SystemDA().LoadDBVersion());
            // Field type 35 in RDB$FIELDS is Firebird's TIMESTAMP, so all five columns must have
            // been widened again. The names are trimmed because Firebird pads system names with
            // blanks, which would spoil the "TABLE COLUMN" match.
            Assert.Equal(5, Convert.ToInt32(TestSupport.Scalar("SELECT COUNT(*) FROM RDB$RELATION_FIELDS r JOIN RDB$FIELDS f ON f.RDB$FIELD_NAME = r.RDB$FIELD_SOURCE " +
                "WHERE f.RDB$FIELD_TYPE = 35 AND TRIM(r.RDB$RELATION_NAME) || ' ' || TRIM(r.RDB$FIELD_NAME) IN (@p0, @p1, @p2, @p3, @p4)",
                "SCHEDULEITEMS STARTDATE", "SCHEDULEITEMS ENDDATE", "PIN DUE", "TODO DUE", "TODO REMINDTIME")));
            // After the checks, the ini file in the working directory must hold a [DBInfo]
            // section, server localhost, and exactly one line that starts with DBFile= followed by
            // the database file name.
            string ini = File.ReadAllText(Path.Combine(Environment.CurrentDirectory, Globals.strIniFile));
            Assert.Contains("[DBInfo]", ini);
            Assert.Contains("DBServer=localhost", ini);
            Assert.Single(ini.Split('\n'), line => line.StartsWith("DBFile=" + Globals.strDbFile));
        }

        [Fact]
        public void CheckInitDBSeedsOnce()
        {
            TestSupport.FreshDatabase();
            // A second call on a database that is already seeded. The counts below must still
            // match a single seeding, with DBINITIAL at 1.
            new InitDBDA().CheckInitDB();

            Assert.Equal(1, Convert.ToInt32(TestSupport.Scalar("SELECT DBINITIAL FROM SYSTEM")));
            // ActiveUserBE.Create is static state; after these calls it must hold the Admin user.
            Assert.Equal("Admin", ActiveUserBE.Create.UserBE.USRNAME);
            Assert.Equal(1, Rows(new UserDA().LoadAll()));
            // Six to-do types, three to-do priorities and two resource types come from the seed.
            Assert.Equal(6, Rows(new SelectListDA().LoadSelectListByID(AuswahllistenId.ToDoTypes.ToString())));
            Assert.Equal(3, Rows(new SelectListDA().LoadSelectListByID(AuswahllistenId.PrioToDo.ToString())));
            Assert.Equal(2, Rows(new RessourceTypeDA().LoadAll()));
            Assert.Equal("Standard-Ressource", new RessourceTypeDA().LoadRessourceTypeByTypeID(Globals.intDefaultRessourceType).TYPE);
        }

        [Fact]
        public void ActiveUserLogsInAndKeepsSettings()
        {
            TestSupport.FreshDatabase();
            ActiveUserDA activeUserDA = new ActiveUserDA();
            // After LoadUser, the shared ActiveUserBE.Create carries default settings, here
            // WarnOnDelete 1. The later LoadUser("admin") must find the same USRID, so names are
            // matched regardless of case.
            string id = activeUserDA.LoadUser("ADMIN").UserBE.USRID;
            Assert.Equal(1, ActiveUserBE.Create.UserSettingsBE.UsrGenerell.WarnOnDelete);

            // The change is made on the shared active user, serialized by SaveSettings and written
            // for that id. UpdateUserPW stores the password, which comes back unchanged in
            // KEYWORD.
            ActiveUserBE.Create.UserSettingsBE.UsrGenerell.LastScheduleID = "S-1";
            activeUserDA.UpdateUserSettings(id, ActiveUserBE.Create.SaveSettings());
            activeUserDA.UpdateUserPW(id, "secret");
            ActiveUserBE unused = ActiveUserBE.Empty;
            ActiveUserBE user = new ActiveUserDA().LoadUser("admin");

            Assert.Equal(id, user.UserBE.USRID);
            Assert.Equal("secret", user.UserBE.KEYWORD);
            Assert.Equal("S-1", user.UserSettingsBE.UsrGenerell.LastScheduleID);
        }

        [Fact]
        public void ManageUsers()
        {
            TestSupport.FreshDatabase();
            UserDA userDA = new UserDA();
            // Text fields are given as empty strings rather than left null. The new USRID is then
            // read back by user name.
            userDA.InsertUser(new UserBE { USRNAME = "anna", LASTNAME = "Berg", FIRSTNAME = "Anna", KEYWORD = "", USRGRPID = "", NOTE = "", SETTINGS = "" });
            string id = TestSupport.Scalar("SELECT USRID FROM USERS WHERE USRNAME = @p0", "anna").ToString();

            UserBE user = userDA.LoadUserByID(id);
            user.LASTNAME = "Stein";
            userDA.UpdateUser(user);
            Assert.Equal("Stein", new UserDA().LoadUserByID(id).LASTNAME);
            // There are two users: the seeded admin and anna. After the delete only the admin is
            // left.
            Assert.Equal(2, Rows(userDA.LoadAll()));
            userDA.DeleteUser(id);
            Assert.Equal(1, Rows(userDA.LoadAll()));
            Assert.Equal(13, userDA.CreateEmptyUserTable().Tables[0].Columns.Count);
        }

        [Fact]
        public void ManageUserGroups()
        {
            TestSupport.FreshDatabase();
            UserGroupDA groupDA = new UserGroupDA();
            groupDA.InsertUserGroup(new UserGroupBE { GROUPNAME = "Staff", NOTE = "", SETTINGS = "" });
            // No group is seeded, so the single row in USERGROUPS is the new one, and the counts
            // go from 1 to 0.
            string id = TestSupport.Scalar("SELECT USRGRPID FROM USERGROUPS").ToString();

            UserGroupBE group = groupDA.LoadUserGroupByID(id);
            group.GROUPNAME = "Office";
            groupDA.UpdateUserGroup(group);
            Assert.Equal("Office", new UserGroupDA().LoadUserGroupByID(id).GROUPNAME);
            Assert.Equal(1, Rows(groupDA.LoadAll()));
            groupDA.DeleteUserGroup(id);
            Assert.Equal(0, Rows(groupDA.LoadAll()));
        }

        [Fact]
        public void ManageAccounts()
        {
            TestSupport.FreshDatabase();
            AccountDA accountDA = new AccountDA();
            accountDA.InsertAccount(new AccountBE { RESID = "R1", NOTE = "", SETTINGS = "" });
            // ACCOUNTS starts empty, so the one ACCID read is the new account. RESID R1 does not
            // need to name an existing resource for the insert to pass.
            string id = TestSupport.Scalar("SELECT ACCID FROM ACCOUNTS").ToString();

            AccountBE account = accountDA.LoadAccountByID(id);
            account.NOTE = "paid";
            accountDA.UpdateAccount(account);
            Assert.Equal("paid", new AccountDA().LoadAccountByID(id).NOTE);
            Assert.Equal(1, Rows(accountDA.LoadAll()));
            accountDA.DeleteAccount(id);
            Assert.Equal(0, Rows(accountDA.LoadAll()));
        }

        [Fact]
        public void ToDosRemindWhenDue()
        {
            TestSupport.FreshDatabase();
            ToDoDA toDoDA = new ToDoDA();
            // Both to-dos have reminders on. Only the first, whose REMINDTIME lies five minutes in
            // the past, counts as an alert; the one a day ahead does not.
            toDoDA.InsertToDo(new ToDoBE { CAPTION = "Call", DUE = DateTime.Today.AddDays(1), REMINDER = 1, REMINDTIME = DateTime.Now.AddMinutes(-5), REMINDERID = "", LOCATION = "", NOTE = "" });
            toDoDA.InsertToDo(new ToDoBE { CAPTION = "Later", DUE = DateTime.Today.AddDays(1), REMINDER = 1, REMINDTIME = DateTime.Now.AddDays(1), REMINDERID = "", LOCATION = "", NOTE = "" });
            DataSet alerts = toDoDA.LoadAlerts();
            Assert.Equal(1, Rows(alerts));
            string id = alerts.Tables[0].Rows[0]["TODOID"].ToString();

            // RemoveReminder takes the to-do out of the alerts but keeps its row and its DUE.
            // After DeleteToDo, only "Later" remains.
            toDoDA.RemoveReminder(id);
            Assert.Equal(0, Rows(toDoDA.LoadAlerts()));
            ToDoBE toDo = toDoDA.LoadToDoByID(id);
            Assert.Equal(DateTime.Today.AddDays(1), toDo.DUE);
            toDo.FINISHED = 1;
            toDoDA.UpdateToDo(toDo);
            Assert.Equal(1, new ToDoDA().LoadToDoByID(id).FINISHED);
            toDoDA.DeleteToDo(id);
            Assert.Equal(1, Rows(toDoDA.LoadAll()));
        }

        [Fact]
        public void StartPageListsTheNextThreeDays()
        {
            TestSupport.FreshDatabase();
            foreach (int day in new[] { 1, 5 })
            {
                new ScheduleItemsDA().InsertScheduleItem(new ScheduleItemBE { SCHEDITEMID = Common.Common.CreateOID(), SCHEDID = "S", CAPTION = "Visit", STARTDATE = DateTime.Today.AddDays(day).AddHours(9), ENDDATE = DateTime.Today.AddDays(day).AddHours(10), RESNAME = "", SERIESID = "", SERIESINFO = "", DESCRIPTION = "", CUSTID = "", NOTE = "" });
                new ToDoDA().InsertToDo(new ToDoBE { CAPTION = "Call", DUE = DateTime.Today.AddDays(day), REMINDERID = "", LOCATION = "", NOTE = "" });
                new PinDA().InsertPin(new PinBE { CAPTION = "Keys", DUE = DateTime.Today.AddDays(day), NOTE = "" });
            }
            StartDA startDA = new StartDA();

            Assert.Equal(1, Rows(startDA.LoadSchedule()));
            Assert.Equal(1, Rows(startDA.LoadTODO()));
            Assert.Equal(1, Rows(startDA.LoadPIN()));
        }

        [Fact]
        public void ManageCustomers()
        {
            TestSupport.FreshDatabase();
            CustomerDA customerDA = new CustomerDA();
            customerDA.InsertCustomer(new CustomerBE { NAME = "Miller", CITY = "Bern", TELEFAXBUS = "031 1", BIRTHDAY = new DateTime(1980, 5, 1) });
            // CUSTOMER starts empty, so the single CUSTID is the new customer. TELEFAXBUS is
            // checked after the reload.
            string id = TestSupport.Scalar("SELECT CUSTID FROM CUSTOMER").ToString();

            CustomerBE customer = customerDA.LoadCustomerByID(id, new CustomerBE());
            Assert.Equal("031 1", customer.TELEFAXBUS);
            customer.CITY = "Basel";
            customerDA.UpdateCustomer(customer);
            Assert.Equal("Basel", customerDA.LoadCustomerByID(id, new CustomerBE()).CITY);
            Assert.Equal(1, Rows(customerDA.LoadAll()));
            customerDA.DeleteCustomer(id);
            Assert.Equal(0, Rows(customerDA.LoadAll()));
        }

        [Fact]
        public void DefaultScheduleMakesGroupWithTypesAndStates()
        {
            TestSupport.FreshDatabase();
            ScheduleDA scheduleDA = new ScheduleDA();
            // InsertDefaultSchedule returns the new schedule's id and also makes its resource
            // group, which is read below through schedule.RESGRPID.
            string id = scheduleDA.InsertDefaultSchedule();

            ScheduleBE schedule = scheduleDA.LoadScheduleByID(id);
            Assert.Equal(1, Rows(scheduleDA.LoadAll()));
            // The first load writes the default settings back and keeps the creation date.
            Assert.Equal(DateTime.Today, TestSupport.Scalar("SELECT CREDATE FROM SCHEDULE"));
            RessourceGroupBE group = new RessourceGroupDA().LoadRessourceGroupByID(schedule.RESGRPID);
            Assert.Equal("Standard-Ressource", group.GROUPNAME);
            // The group's resource map starts with "Text 1" as the caption of text field 1.
            Assert.Equal("Text 1", group.RESSOURCEMAPBE.MAPTXTFIELD1);
            // The planner reads the seeded lists under its own names.
            Assert.Equal(8, Rows(new SelectListDA().LoadSelectListByID(AuswahllistenId.Planungstyp.ToString(), group.RESGRPID)));
            Assert.Equal(8, Rows(new SelectListDA().LoadSelectListByID(AuswahllistenId.Planungsstatus.ToString(), group.RESGRPID)));

            // LastView lives in the SETTINGS object and is saved by UpdateSchedule, then read back
            // as 3 through a new adapter.
            schedule.SETTINGS.ActiveScheduleGlobal.LastView = 3;
            scheduleDA.UpdateSchedule(schedule);
            Assert.Equal(3, new ScheduleDA().LoadScheduleByID(id).SETTINGS.ActiveScheduleGlobal.LastView);
            // UpdateMappings writes the map's captions and show flags; the reload checks that both
            // MAPTXTFIELD2 and SHOWTXTFIELD2 were stored.
            group.RESSOURCEMAPBE.MAPTXTFIELD2 = "Phone";
            group.RESSOURCEMAPBE.SHOWTXTFIELD2 = true;
            new RessourceGroupDA().UpdateMappings(group);
            RessourceGroupBE reloaded = new RessourceGroupDA().LoadRessourceGroupByID(group.RESGRPID);
            Assert.Equal("Phone", reloaded.RESSOURCEMAPBE.MAPTXTFIELD2);
            Assert.True(reloaded.RESSOURCEMAPBE.SHOWTXTFIELD2);
            scheduleDA.DeleteSchedule(id);
            Assert.Equal(0, Rows(scheduleDA.LoadAll()));
        }

        [Fact]
        public void ManageRessourceGroupsAndTypes()
        {
            TestSupport.FreshDatabase();
            RessourceTypeDA typeDA = new RessourceTypeDA();
            // A type has two keys. TYPEID is the number given here and used by
            // LoadRessourceTypeByTypeID. RESTYP is what LoadRessourceTypeByID takes and what a
            // group stores in TYPE.
            typeDA.InsertRessourceType(new RessourceTypeBE { TYPE = "Rooms", TYPEID = 3, DEFSETTINGS = "", DEFLAYOUT = "", NOTE = "" });
            RessourceTypeBE type = typeDA.LoadRessourceTypeByTypeID(3);
            type.TYPE = "Halls";
            typeDA.UpdateRessourceType(type);
            Assert.Equal("Halls", new RessourceTypeDA().LoadRessourceTypeByID(type.RESTYP).TYPE);

            RessourceGroupDA groupDA = new RessourceGroupDA();
            // InsertRessourceGroup returns the new group's id, so no query is needed to find it.
            string groupID = groupDA.InsertRessourceGroup(new RessourceGroupBE { GROUPNAME = "Halls", TYPE = type.RESTYP, SETTINGS = "", LAYOUT = "", DEFSETTINGS = "", DEFLAYOUT = "", NOTE = "" });
            RessourceGroupBE group = groupDA.LoadRessourceGroupByID(groupID);
            group.GROUPNAME = "Big halls";
            groupDA.UpdateRessourceGroup(group);
            Assert.Equal("Big halls", new RessourceGroupDA().LoadRessourceGroupByID(groupID).GROUPNAME);
            Assert.Equal(1, Rows(groupDA.LoadAll()));
            // The group is deleted before its type. Afterwards the two seeded types are all that
            // remain.
            groupDA.DeleteRessourceGroup(groupID);
            typeDA.DeleteRessourceType(type.RESTYP);
            Assert.Equal(0, Rows(groupDA.LoadAll()));
            Assert.Equal(2, Rows(typeDA.LoadAll()));
        }

        [Fact]
        public void ManageSelectLists()
        {
            TestSupport.FreshDatabase();
            SelectListDA selectListDA = new SelectListDA();
            // The entry is written under the area Planungstypen, found by GetSelectListID under
            // Types and read back under Planungstyp. The test therefore expects all three names to
            // reach one list.
            selectListDA.InsertSelectList(new SelectListBE { AREAID = AuswahllistenId.Planungstypen.ToString(), TEXT = "Repair", VALUE1 = "-65536", VALUE2 = "", VALUE3 = "", NOTE = "", RESGRPID = "G1" });
            int id = selectListDA.GetSelectListID("Repair", AuswahllistenId.Types.ToString());
            Assert.NotEqual(0, id);
            Assert.Equal("Repair", selectListDA.GetSelectListText(id));

            SelectListBE entry = selectListDA.LoadSingleSelectListByID(id);
            entry.TEXT = "Service";
            selectListDA.UpdateSelectList(entry);
            // The updated text must be the first row of the Planungstyp list loaded without a
            // group id.
            Assert.Equal("Service", selectListDA.LoadSelectListByID(AuswahllistenId.Planungstyp.ToString()).Tables[0].Rows[0]["TEXT"]);
            selectListDA.DeleteSelectList(id);
            // After the delete, LoadAll counts 13 rows, which the test takes as the seeded entries
            // alone.
            Assert.Equal(13, Rows(selectListDA.LoadAll()));
        }

        [Fact]
        public void ManageRessources()
        {
            TestSupport.FreshDatabase();
            // setDefaultRessources gives the default group to attach the resource to;
            // LoadAllForGroup then lists the resource under it.
            RessourceGroupBE group = new RessourceGroupDA().setDefaultRessources();
            RessourceDA ressourceDA = new RessourceDA();
            ressourceDA.InsertRessource(new RessourceBE { RESGRPID = group.RESGRPID, TXTFIELD1 = "Room A", DTFIELD1 = new DateTime(2024, 1, 2), DBLFIELD1 = 2.5, INTFIELD1 = 7, BLNFIELD1 = 1, PICTURE = "", COLOR = "-16776961", SETTINGS = "", MEMFIELD = "", NOTE = "" });
            DataSet all = ressourceDA.LoadAllForGroup(group);
            Assert.Equal(1, Rows(all));
            string id = all.Tables[0].Rows[0]["RESID"].ToString();
            // The test does not set RESSCHEDID, yet it must come back positive. It is the key that
            // LoadRessourceBySchedID takes, passed as a string.
            int schedID = Convert.ToInt32(all.Tables[0].Rows[0]["RESSCHEDID"]);
            Assert.True(schedID > 0);

            RessourceBE ressource = ressourceDA.LoadRessourceByID(id);
            // The double and date fields must survive the round trip exactly.
            Assert.Equal(2.5, ressource.DBLFIELD1);
            Assert.Equal(new DateTime(2024, 1, 2), ressource.DTFIELD1);
            ressource.TXTFIELD1 = "Room B";
            ressourceDA.UpdateRessource(ressource);
            Assert.Equal("Room B", new RessourceDA().LoadRessourceBySchedID(schedID.ToString()).TXTFIELD1);
            ressourceDA.DeleteRessource(id);
            Assert.Equal(0, Rows(ressourceDA.LoadAll()));
        }

        [Fact]
        public void ManageScheduleItems()
        {
            TestSupport.FreshDatabase();
            ScheduleItemsDA itemsDA = new ScheduleItemsDA();
            string id = Common.Common.CreateOID();
            // The start is 9:30 today. It is compared as a full DateTime after the reload, so the
            // time part must be kept.
            DateTime start = DateTime.Today.AddHours(9.5);
            itemsDA.InsertScheduleItem(new ScheduleItemBE { SCHEDITEMID = id, SCHEDID = "S1", RESID = 4, CAPTION = "Meeting", STARTDATE = start, ENDDATE = start.AddHours(1), SCHEDULETYPE = 2, RESNAME = "Room A", SERIESID = "", SERIESINFO = "", DESCRIPTION = "", CUSTID = "", NOTE = "" });
            itemsDA.InsertScheduleItem(new ScheduleItemBE { SCHEDITEMID = Common.Common.CreateOID(), SCHEDID = "S1", RESID = 5, CAPTION = "Other", STARTDATE = start, ENDDATE = start.AddHours(1), RESNAME = "", SERIESID = "", SERIESINFO = "", DESCRIPTION = "", CUSTID = "", NOTE = "" });

            ScheduleItemBE item = itemsDA.LoadScheduleItemByID(id);
            Assert.Equal(start, item.STARTDATE);
            item.ENDDATE = start.AddHours(2);
            itemsDA.UpdateScheduleItem(item);
            Assert.Equal(start.AddHours(2), new ScheduleItemsDA().LoadScheduleItemByID(id).ENDDATE);
            Assert.Equal(2, Rows(itemsDA.LoadAll("S1")));
            // The filter is a condition string on SCHEDULETYPE. Only "Meeting" has type 2; the
            // other item leaves it unset.
            Assert.Equal(1, Rows(itemsDA.LoadScheduleItemByTypeFilter("SCHEDULETYPE = 2")));
            // One item is removed by its resource number 5, the other by its id, leaving schedule
            // S1 empty.
            itemsDA.DeleteScheduleItemsOfRessource(5);
            itemsDA.DeleteScheduleItem(id);
            Assert.Equal(0, Rows(itemsDA.LoadAll("S1")));
        }

        [Fact]
        public void ManagePinsWithSeededTypes()
        {
            TestSupport.FreshDatabase();
            PinDA pinDA = new PinDA();
            pinDA.InsertPin(new PinBE { CAPTION = "Key box", DUE = DateTime.Today.AddHours(8), PINTYPE = 2, NOTE = "" });
            // The new PINID is taken from the first LoadAll row, since no other pin exists yet.
            string id = pinDA.LoadAll().Tables[0].Rows[0]["PINID"].ToString();

            PinBE pin = pinDA.LoadPinByID(id);
            pin.CAPTION = "Key safe";
            pinDA.UpdatePin(pin);
            Assert.Equal("Key safe", new PinDA().LoadPinByID(id).CAPTION);
            pinDA.DeletePin(id);
            Assert.Equal(0, Rows(pinDA.LoadAll()));
            // Written by the seed as TypPin, read by the pin form as the number of TYPE_Schedule.
            Assert.Equal(4, Rows(new SelectListDA().LoadSelectListByID(((int)AuswahllistenId.TYPE_Schedule).ToString())));
        }

        [Fact]
        public void FreshDatabaseIsUnlicensed()
        {
            TestSupport.FreshDatabase();
            JVInfoDA infoDA = new JVInfoDA();
            // LoadCP and LoadCN fill JVInfoBE.Create rather than returning a value. On a fresh
            // database, FIELD4 is -1 and FIELD2 is empty.
            infoDA.LoadCP();
            Assert.Equal(-1, JVInfoBE.Create.FIELD4);
            Assert.Equal(0, infoDA.LoadCK());
            // LoadCD must equal today's date written as the number yyyyMMdd.
            Assert.Equal(int.Parse(DateTime.Today.ToString("yyyyMMdd")), infoDA.LoadCD());
            Assert.True(infoDA.LoadUC() >= 1);
            infoDA.LoadCN();
            Assert.Equal("", JVInfoBE.Create.FIELD2);
            Assert.Equal("", infoDA.LoadCF());

            // The key saved by SaveSK comes back in FIELD1 once LoadCL has run.
            infoDA.SaveSK("KEY-1");
            infoDA.SaveSF(1, 5);
            infoDA.LoadCL();
            Assert.Equal("KEY-1", JVInfoBE.Create.FIELD1);
            // StopTr and StartTr turn the trigger TR_SCHEDULEITEMINSERT off and on, which
            // RDB$TRIGGER_INACTIVE shows as 1 and 0.
            infoDA.StopTr();
            Assert.Equal(1, Convert.ToInt32(TestSupport.Scalar("SELECT RDB$TRIGGER_INACTIVE FROM RDB$TRIGGERS WHERE RDB$TRIGGER_NAME = @p0", "TR_SCHEDULEITEMINSERT")));
            infoDA.StartTr();
            Assert.Equal(0, Convert.ToInt32(TestSupport.Scalar("SELECT RDB$TRIGGER_INACTIVE FROM RDB$TRIGGERS WHERE RDB$TRIGGER_NAME = @p0", "TR_SCHEDULEITEMINSERT")));
        }
    }
}
