-- Test data: one college (13), a B.E. with two branches and an M.E., two students with arrears.
insert into usermaster values (1, 'admin', 13, 1, 1, 'True', null), (2, 'staff', 13, 1, 1, 'False', 7);
insert into deptprivilages values (1, null, 101), (1, null, 102), (1, null, 201), (null, 7, 102);
insert into tbl_attendance_rights values (1, 13, 2023), (1, 13, 2024);
insert into master_settings values (1, 'column order', '0');
-- admin shows every column of the student list.
insert into master_settings select 1, c, '1' from unnest(array['roll_no_column', 'reg_no', 'stud_type', 'stud_name', 'batch_year',
    'admission_no', 'app_no', 'exam_code', 'stud_code', 'reason', 'degree']) c;
insert into column_degree values (13, 1, 'Roll No', 'Y');
insert into course values (1, 'B.E.', 'BE', 13), (2, 'M.E.', 'ME', 13);
insert into department values (10, 'Computer Science', 'CSE'), (20, 'Mechanical', 'MECH');
insert into degree values (101, 1, 10, 13, 4, 8), (102, 1, 20, 13, 3, 6), (201, 2, 10, 13, 2, 4);
insert into registration values
    (1, 'R1', 'A1', '24CS01', 'Asha', 'Day Scholar', 2024, 101, 1, 'A', 0, 'OK'),
    (2, 'R2', 'A2', '24CS02', 'Bala', 'Hostel', 2024, 101, 1, 'A', 0, 'OK'),
    (3, 'R3', 'A3', '24ME01', 'Chitra', 'Day Scholar', 2024, 102, 1, 'B', 0, 'OK'),
    (4, 'R4', 'A4', '23CS01', 'Deepak', 'Day Scholar', 2023, 101, 3, 'A', 0, 'OK');
insert into subject values
    (1001, 'CS101', 'Programming', 101, 1, 25, 25),
    (1002, 'CS102', 'Mathematics', 101, 1, 25, 25),
    (1003, 'CS301', 'Data Structures', 101, 3, 25, 25);
insert into exam_details values (5001, 101, 2024, 1, 11, 2024), (5002, 101, 2023, 3, 11, 2024);
insert into mark_entry values
    (5001, 'R1', 1001, 20, 40, 60),
    (5001, 'R1', 1002, 30, 40, 70),
    (5001, 'R2', 1001, 22, 40, 62),
    (5001, 'R2', 1002, 10, 40, 50),
    (5002, 'R4', 1003, 30, 40, 70);
