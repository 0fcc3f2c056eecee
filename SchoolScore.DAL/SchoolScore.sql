-- SchoolScore 数据库结构：每个模型类一张表，表名即类名

create table [CheckF] (
    [id] integer primary key autoincrement,
    [year_id] int,
    [school_id] int,
    [grade_id] int,
    [subject_id] int,
    [score] double,
    [deleted] int default 0,
    [add_time] datetime default (datetime('now','localtime'))
);

create table [CheckF1] (
    [id] integer primary key autoincrement,
    [year_id] int,
    [school_id] int,
    [grade_id] int,
    [subject_id] int,
    [score] double,
    [deleted] int default 0,
    [add_time] datetime default (datetime('now','localtime'))
);

create table [CheckJ1] (
    [id] integer primary key autoincrement,
    [year_id] int,
    [school_id] int,
    [grade_id] int,
    [subject_id] int,
    [score] double,
    [deleted] int default 0,
    [add_time] datetime default (datetime('now','localtime'))
);

create table [CheckP] (
    [id] integer primary key autoincrement,
    [year_id] int,
    [school_id] int,
    [grade_id] int,
    [score] double,
    [deleted] int default 0,
    [add_time] datetime default (datetime('now','localtime'))
);

create table [CheckP1] (
    [id] integer primary key autoincrement,
    [year_id] int,
    [school_id] int,
    [grade_id] int,
    [subject_id] int,
    [score] double,
    [deleted] int default 0,
    [add_time] datetime default (datetime('now','localtime'))
);

create table [CheckP45] (
    [id] integer primary key autoincrement,
    [year_id] int,
    [school_id] int,
    [score] double,
    [status] int,
    [deleted] int default 0,
    [add_time] datetime default (datetime('now','localtime'))
);

create table [CheckPx] (
    [id] integer primary key autoincrement,
    [year_id] int,
    [school_id] int,
    [score] double,
    [status] int,
    [deleted] int default 0,
    [add_time] datetime default (datetime('now','localtime'))
);

create table [CheckW1] (
    [id] integer primary key autoincrement,
    [year_id] int,
    [school_id] int,
    [grade_id] int,
    [subject_id] int,
    [score] double,
    [deleted] int default 0,
    [add_time] datetime default (datetime('now','localtime'))
);

create table [CheckWs] (
    [id] integer primary key autoincrement,
    [year_id] int,
    [teacher_id] int,
    [grade_id] int,
    [subject_id] int,
    [score] double,
    [school_id] int,
    [deleted] int default 0,
    [add_time] datetime default (datetime('now','localtime'))
);

create table [Default] (
    [id] integer primary key autoincrement,
    [grade_id] int,
    [subject_id] int,
    [score] double,
    [deleted] int default 0,
    [add_time] datetime default (datetime('now','localtime'))
);

create table [Grade] (
    [id] integer primary key autoincrement,
    [title] text,
    [deleted] int default 0,
    [add_time] datetime default (datetime('now','localtime'))
);

create table [Manager] (
    [id] integer primary key autoincrement,
    [username] text,
    [password] text,
    [deleted] int default 0,
    [add_time] datetime default (datetime('now','localtime'))
);

create table [School] (
    [id] integer primary key autoincrement,
    [title] text,
    [code] text,
    [year_id] int,
    [deleted] int default 0,
    [add_time] datetime default (datetime('now','localtime'))
);

create table [Score] (
    [id] integer primary key autoincrement,
    [year_id] int,
    [student_id] int,
    [teacher_id] int,
    [grade_id] int,
    [subject_id] int,
    [score] double,
    [school_id] int,
    [deleted] int default 0,
    [add_time] datetime default (datetime('now','localtime'))
);

create table [Student] (
    [id] integer primary key autoincrement,
    [username] text,
    [stunum] text,
    [year_id] int,
    [grade_id] int,
    [school_id] int,
    [deleted] int default 0,
    [add_time] datetime default (datetime('now','localtime'))
);

create table [Subject] (
    [id] integer primary key autoincrement,
    [title] text,
    [score] double,
    [score2] double,
    [deleted] int default 0,
    [add_time] datetime default (datetime('now','localtime'))
);

create table [Teacher] (
    [id] integer primary key autoincrement,
    [username] text,
    [idcard] text,
    [year_id] int,
    [school_id] int,
    [deleted] int default 0,
    [add_time] datetime default (datetime('now','localtime'))
);

create table [Year] (
    [id] integer primary key autoincrement,
    [title] text,
    [deleted] int default 0,
    [add_time] datetime default (datetime('now','localtime'))
);
