-- Tables and procedures that the Controller-of-Examinations pages read and write (PostgreSQL).

create table usermaster (
    user_code int primary key,
    user_id varchar(50) not null unique,
    college_code int not null,
    institute_id int not null,
    duty_allot_id int not null,
    single_user varchar(5) not null,
    group_code int
);

create table deptprivilages (
    user_code int,
    group_code int,
    degree_code int not null
);

create table tbl_attendance_rights (
    user_code int not null,
    college_code int not null,
    batch_year int not null
);

create table master_settings (
    usercode int not null,
    settings varchar(50) not null,
    value varchar(50)
);

create table column_degree (
    college_code int not null,
    column_index int not null,
    column_value varchar(50),
    shortname varchar(1)
);

create table course (
    course_id int primary key,
    course_name varchar(50) not null,
    acronym varchar(20) not null,
    college_code int not null
);

create table department (
    dept_code int primary key,
    dept_name varchar(100) not null,
    dept_acronym varchar(20) not null
);

create table degree (
    degree_code int primary key,
    course_id int not null references course,
    dept_code int not null references department,
    college_code int not null,
    duration int not null,
    ndurations int not null
);

create table registration (
    app_no int primary key,
    roll_no varchar(30) not null unique,
    roll_admit varchar(30),
    reg_no varchar(30),
    stud_name varchar(100),
    stud_type varchar(20),
    batch_year int not null,
    degree_code int not null references degree,
    current_semester int not null,
    sections varchar(5),
    cc int not null default 0,
    exam_flag varchar(10) not null default 'OK'
);

create table exam_seat_detail (
    app_no int not null,
    subject_no varchar(20),
    r_date date,
    seat_no varchar(20)
);

create table exam_attendance (
    app_no int not null,
    subject_no varchar(20),
    r_date date,
    seat_no varchar(20),
    is_cancel int not null default 0
);

create table subject (
    subject_no int primary key,
    subject_code varchar(20) not null,
    subject_name varchar(100) not null,
    degree_code int not null references degree,
    semester int not null,
    min_int_marks numeric(6,2) not null,
    min_ext_marks numeric(6,2) not null
);

create table exam_details (
    exam_code int primary key,
    degree_code int not null references degree,
    batch_year int not null,
    current_semester int not null,
    exam_month int not null,
    exam_year int not null
);

create table mark_entry (
    exam_code int not null references exam_details,
    roll_no varchar(30) not null,
    subject_no int not null references subject,
    internal_mark numeric(6,2),
    external_mark numeric(6,2),
    total numeric(6,2),
    primary key (exam_code, roll_no, subject_no)
);

create table moderation (
    exam_code int not null references exam_details,
    roll_no varchar(30) not null,
    subject_no int not null references subject,
    mod_mark numeric(6,2) not null,
    primary key (exam_code, roll_no, subject_no)
);

-- The degrees of the college that the user may see: by the user's own rights when single_user is
-- True, else by the user's group.
create function bind_degree(single_user text, group_code text, college_code text, usercode text)
returns table (course_name varchar, course_id int) language sql as $$
    select distinct c.course_name, c.course_id
    from deptprivilages p join degree d on d.degree_code = p.degree_code join course c on c.course_id = d.course_id
    where d.college_code = bind_degree.college_code::int
      and case when bind_degree.single_user = 'True' then p.user_code = nullif(bind_degree.usercode, '')::int
               else p.group_code = nullif(bind_degree.group_code, '')::int end
    order by c.course_id
$$;

-- The branches of the chosen degree that the user may see, by the same rights.
create function bind_branch(single_user text, group_code text, course_id text, college_code text, usercode text)
returns table (dept_name varchar, degree_code int) language sql as $$
    select distinct dp.dept_name, d.degree_code
    from deptprivilages p join degree d on d.degree_code = p.degree_code join department dp on dp.dept_code = d.dept_code
    where d.college_code = bind_branch.college_code::int and d.course_id = bind_branch.course_id::int
      and case when bind_branch.single_user = 'True' then p.user_code = nullif(bind_branch.usercode, '')::int
               else p.group_code = nullif(bind_branch.group_code, '')::int end
    order by d.degree_code
$$;
