/*
 * Integration tests of the BLL classes against a database file. xUnit makes a new instance per
 * test, so the constructor gives each test an empty schema in its own file. The tests add rows
 * through BLL or DAL classes and check them by reading them back. RoundTrip sets every property by
 * reflection, so each class is checked against its own table without naming its columns.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using SchoolScore.BLL;
using SchoolScore.DbHelper;
using SchoolScore.Model;
using Xunit;

//OleHelper.connectionString 是静态的，测试不能并行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SchoolScore.Tests
{
    /// <summary>
    /// 每个测试用一个由 SchoolScore.sql 新建的数据库，经 BLL -> DAL -> OleHelper 调用
    /// </summary>
    public class LibraryTests
    {
        public LibraryTests()
        {
            // A new GUID per test keeps the files apart, so no test sees rows left by another.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            OleHelper.connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file;
            foreach (string SQL in File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "SchoolScore.sql")).Split(';'))
            {
                if (SQL.Trim() != "")
                {
                    OleHelper.ExecuteNonQuery(SQL);
                }
            }
        }

        [Fact]
        public void Add_ReturnsNewId_AndGetModelGivesStoredValues()
        {
            BLL.Student students = new BLL.Student();
            int first = students.Add(new Model.Student { username = "李明", stunum = "0701", grade_id = 7 });
            int second = students.Add(new Model.Student { username = "王芳", grade_id = 8 });
            // In a fresh table the ids follow one another, so the second id is the first plus one.
            Assert.Equal(first + 1, second);

            Model.Student back = students.GetModel(second);
            Assert.Equal("王芳", back.username);
            // A property left unset is stored and read back as null, not as an empty string.
            Assert.Null(back.stunum);
            Assert.Equal(8, back.grade_id);
            //add_time 由数据库填写：到秒为止，且是刚才
            Assert.Equal(0, back.add_time.Ticks % TimeSpan.TicksPerSecond);
            Assert.True(Math.Abs((DateTime.Now - back.add_time).TotalMinutes) < 1);

            BLL.Subject subjects = new BLL.Subject();
            // A fractional double survives the trip: 120.5 comes back unchanged.
            Assert.Equal(120.5, subjects.GetModel(subjects.Add(new Model.Subject { title = "数学", score = 120.5 })).score);
        }

        [Fact]
        public void GetList_HonoursTopWhereAndOrder()
        {
            BLL.Grade grades = new BLL.Grade();
            foreach (string title in new[] { "七年级", "八年级", "九年级" })
            {
                grades.Add(new Model.Grade { title = title });
            }

            // Top 2 with id desc gives the last two rows inserted, newest first.
            Assert.Equal(new[] { "九年级", "八年级" }, grades.GetList(2, "", "id desc").Select(g => g.title));
            Assert.Equal(new[] { "七年级", "九年级" }, grades.GetList(0, "title<>'八年级'", "id").Select(g => g.title));
            // A where clause made of only a space acts as no filter, so all three rows come back.
            Assert.Equal(3, grades.GetList(0, " ", "id").Count);
        }

        [Fact]
        public void Update_ChangesStoredValues_AndKeepsNullFields()
        {
            BLL.Teacher teachers = new BLL.Teacher();
            int id = teachers.Add(new Model.Teacher { username = "王老师", idcard = "110101198001010011", school_id = 1 });

            // idcard is null in this update, yet the stored value must survive, so Update does not
            // write properties that are null.
            Assert.True(teachers.Update(new Model.Teacher { id = id, username = "张老师", school_id = 2 }));
            Model.Teacher back = teachers.GetModel(id);
            Assert.Equal("张老师", back.username);
            Assert.Equal(2, back.school_id);
            Assert.Equal("110101198001010011", back.idcard);
        }

        [Fact]
        public void Delete_RemovesOneRecord()
        {
            BLL.School schools = new BLL.School();
            int id = schools.Add(new Model.School { title = "第一中学" });
            int other = schools.Add(new Model.School { title = "第二中学" });

            Assert.True(schools.Delete(id));
            Assert.Null(schools.GetModel(id));
            // Deleting an id that is already gone returns false, so the result tells whether a row
            // was removed.
            Assert.False(schools.Delete(id));
            Assert.NotNull(schools.GetModel(other));
        }

        [Fact]
        public void DeleteAll_EmptiesTheTable()
        {
            BLL.Manager managers = new BLL.Manager();
            managers.Add(new Model.Manager { username = "admin" });
            managers.Add(new Model.Manager { username = "root" });

            // DeleteAll returns true once rows were removed, and GetList then finds none.
            Assert.True(managers.DeleteAll());
            Assert.Empty(managers.GetList(0, "", "id"));
        }

        [Fact]
        public void UpdateField_SetsFieldBySql()
        {
            BLL.Subject subjects = new BLL.Subject();
            int id = subjects.Add(new Model.Subject { title = "语文", score = 100 });

            // UpdateField takes a raw SQL set expression that the database evaluates: 100 plus 20
            // gives 120.
            Assert.True(subjects.UpdateField(id, "score=score+20"));
            Assert.Equal(120, subjects.GetModel(id).score);
        }

        [Fact]
        public void Deleted_MarksRecordAndKeepsIt()
        {
            BLL.Year years = new BLL.Year();
            int id = years.Add(new Model.Year { title = "2026学年" });

            Assert.True(years.Deleted(id));
            // Deleted only sets the deleted flag to 1, and GetModel still finds the row.
            Assert.Equal(1, years.GetModel(id).deleted);
        }

        [Fact]
        public void Score_DeleteYearAndDeleteAllOfGrade_RemoveOnlyTheirScores()
        {
            BLL.Score scores = new BLL.Score();
            scores.Add(new Model.Score { year_id = 1, grade_id = 1, score = 90 });
            scores.Add(new Model.Score { year_id = 1, grade_id = 2, score = 80 });
            scores.Add(new Model.Score { year_id = 2, grade_id = 1, score = 70 });
            scores.Add(new Model.Score { year_id = 2, grade_id = 3, score = 60 });

            // With both arguments 1, only the row with year_id 1 and grade_id 1 (score 90) goes,
            // and the year 1, grade 2 row stays.
            Assert.True(scores.DeleteYear(1, 1));
            // The 80.0 makes the expected array a double[], matching the score values.
            Assert.Equal(new[] { 80.0, 70, 60 }, scores.GetList(0, "", "id").Select(s => s.score));

            // DeleteAll(1) then drops the remaining grade 1 row (70, year 2), leaving grades 2 and
            // 3.
            Assert.True(scores.DeleteAll(1));
            Assert.Equal(new[] { 80.0, 60 }, scores.GetList(0, "", "id").Select(s => s.score));
        }

        [Fact]
        public void Teacher_DeleteYear_RemovesOnlyThatYear()
        {
            BLL.Teacher teachers = new BLL.Teacher();
            teachers.Add(new Model.Teacher { username = "王老师", year_id = 1 });
            teachers.Add(new Model.Teacher { username = "张老师", year_id = 2 });

            Assert.True(teachers.DeleteYear(1));
            Assert.Equal(new[] { "张老师" }, teachers.GetList(0, "", "id").Select(t => t.username));
        }

        [Fact]
        public void Year_GetModelByTitle()
        {
            BLL.Year years = new BLL.Year();
            years.Add(new Model.Year { title = "2025学年" });
            int id = years.Add(new Model.Year { title = "2026学年" });

            Assert.Equal(id, years.GetModel("2026学年").id);
            // An unknown title gives null instead of throwing.
            Assert.Null(years.GetModel("2030学年"));
        }

        [Fact]
        public void EveryClass_ReachesItsOwnTable()
        {
            RoundTrip(new BLL.CheckF());
            RoundTrip(new BLL.CheckF1());
            RoundTrip(new BLL.CheckJ1());
            RoundTrip(new BLL.CheckP());
            RoundTrip(new BLL.CheckP1());
            RoundTrip(new BLL.CheckP45());
            RoundTrip(new BLL.CheckPx());
            RoundTrip(new BLL.CheckW1());
            RoundTrip(new BLL.CheckWs());
            RoundTrip(new BLL.Grade());
            RoundTrip(new BLL.Manager());
            RoundTrip(new BLL.School());
            RoundTrip(new BLL.Score());
            RoundTrip(new BLL.Student());
            RoundTrip(new BLL.Subject());
            RoundTrip(new BLL.Teacher());
            RoundTrip(new BLL.Year());
            // Default is reached through its DAL class directly, so its Add and GetModel are
            // passed in as delegates.
            DAL.Default dal = new DAL.Default();
            RoundTrip<Model.Default>(dal.Add, dal.GetModel);
        }

        private static void RoundTrip<T>(BaseBLL<T> bll) where T : BaseModel, new()
        {
            RoundTrip<T>(bll.Add, bll.GetModel);
        }

        /// <summary>
        /// 每个字段填一个值，添加后读回，值应相同
        /// </summary>
        private static void RoundTrip<T>(Func<T, int> add, Func<int, T> get) where T : BaseModel, new()
        {
            T model = new T();
            // id and add_time are left out because the database assigns them.
            PropertyInfo[] fields = typeof(T).GetProperties().Where(p => p.Name != "id" && p.Name != "add_time").ToArray();
            foreach (PropertyInfo p in fields)
            {
                // A string property gets its own name, and a numeric one gets the name's length in
                // the property's type. For example, title gets "title", score gets 5.0 and year_id
                // gets 7.
                p.SetValue(model, p.PropertyType == typeof(string) ? (object)p.Name : Convert.ChangeType(p.Name.Length, p.PropertyType));
            }

            T back = get(add(model));
            // Every property that was set must read back equal, so a property the DAL fails to
            // store or read back fails here.
            Assert.All(fields, p => Assert.Equal(p.GetValue(model), p.GetValue(back)));
        }
    }
}
