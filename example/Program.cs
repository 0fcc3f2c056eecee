/*
 * Takes the database file path as its first argument and builds the tables from SchoolScore.sql if
 * that file was not there. It then records one school year and prints it back. Each BLL Add
 * returns the new row's id, which later records use as foreign keys, so year and grade come first,
 * then school, teacher and student, then subjects and scores.
 */
using System;
using System.IO;
using SchoolScore.DbHelper;

namespace SchoolScore.Example
{
    /// <summary>
    /// 示例：调用程序的部分。连接数据库，录入一学年的记录和成绩，再读回本学年成绩
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // This is checked before the first query, so the decision to build the tables depends
            // on whether the file existed at start.
            bool exists = File.Exists(args[0]);
            OleHelper.connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + args[0];
            if (!exists)
            {
                //新数据库：按 SchoolScore.sql 建表
                foreach (string SQL in File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "SchoolScore.sql")).Split(';'))
                {
                    // Splitting on ';' leaves blank pieces, such as the text after the last
                    // statement, and these are skipped.
                    if (SQL.Trim() != "")
                    {
                        OleHelper.ExecuteNonQuery(SQL);
                    }
                }
            }

            int year_id = new BLL.Year().Add(new Model.Year { title = "2026学年" });
            int grade_id = new BLL.Grade().Add(new Model.Grade { title = "七年级" });
            int school_id = new BLL.School().Add(new Model.School { title = "第一中学", code = "001", year_id = year_id });
            int teacher_id = new BLL.Teacher().Add(new Model.Teacher { username = "王老师", idcard = "110101198001010011", year_id = year_id, school_id = school_id });
            int student_id = new BLL.Student().Add(new Model.Student { username = "李明", stunum = "0701", year_id = year_id, grade_id = grade_id, school_id = school_id });

            BLL.Subject subjects = new BLL.Subject();
            BLL.Score scores = new BLL.Score();
            // The subject is added inline, and its returned id becomes this score's subject_id.
            scores.Add(new Model.Score { year_id = year_id, student_id = student_id, teacher_id = teacher_id, grade_id = grade_id, school_id = school_id,
                subject_id = subjects.Add(new Model.Subject { title = "语文" }), score = 98.5 });
            scores.Add(new Model.Score { year_id = year_id, student_id = student_id, teacher_id = teacher_id, grade_id = grade_id, school_id = school_id,
                subject_id = subjects.Add(new Model.Subject { title = "数学" }), score = 112 });

            // A first argument of 0 lists all rows rather than a top count, so every score of this
            // year comes back in id order.
            foreach (Model.Score s in scores.GetList(0, "year_id=" + year_id, "id"))
            {
                Console.WriteLine("{0} {1} {2} {3}：{4} 分（{5}，{6}）", new BLL.Year().GetModel(s.year_id).title, new BLL.School().GetModel(s.school_id).title,
                    new BLL.Student().GetModel(s.student_id).username, subjects.GetModel(s.subject_id).title, s.score,
                    new BLL.Teacher().GetModel(s.teacher_id).username, s.add_time);
            }
        }
    }
}
