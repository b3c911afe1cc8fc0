-- 03_seed.sql: the rows the OA system needs before anyone can use it. Run after 02_functions.sql.
-- Logins: admin / admin (rule 1 系统管理员, every module) and test / test (rule 2 普通员工,
-- everything except 系统管理 011...). Passwords are MD5 in uppercase hex (Cipher.EncryptMD5).
-- Explicit Sids only where code reads a fixed Sid: the 12 root menu rows (MenuLeft pages pass the
-- root's Sid, e.g. BindModuleTree(TreeView1, "11", "011", ...)) and FormD 1 (Documents/Savedc
-- updates Sid 1); their sequences are moved past them. Everything else refers by name.

-- ---------------------------------------------------------------------------------------------
-- Rules, departments, duties, users

insert into SysRule (Name, Des) values
  ('系统管理员', '全部模块'),
  ('普通员工', '除系统管理以外的模块');

insert into Department (Name, Des, DepParent) values ('总公司', '', 0);
insert into Department (Name, Des, DepParent)
  select '办公室', '', d.Sid from Department d where d.Name = '总公司';

insert into Duty (Name, Des, DepartSid)
  select '总经理', '', d.Sid from Department d where d.Name = '总公司';
insert into Duty (Name, Des, DepartSid)
  select '文员', '', d.Sid from Department d where d.Name = '办公室';

-- admin first: the login takes Rows[0] of a LIKE match, so admin keeps the lowest Sid.
insert into UserInfo (Username, Password, RuleSid, PubDate, IsOpen)
  select 'admin', '21232F297A57A5A743894A0E4A801FC3', r.Sid, now(), 1 from SysRule r where r.Name = '系统管理员';
insert into UserInfo (Username, Password, RuleSid, PubDate, IsOpen)
  select 'test', '098F6BCD4621D373CADE4E832627B4F6', r.Sid, now(), 1 from SysRule r where r.Name = '普通员工';

insert into PerInfo (Name, Sex, Marry, Birthday, Height, Weight, NatPlace, Hukoup, Hukouc, Cardtype, Cardno,
                     Healthy, BloodType, Polity, Ability, Photo, Intro, DepartSid, DutySid, JoinDate, IsActive,
                     Usersid, Nation)
  select '管理员', '男', '已婚', '1975-06-15', '', '', '', '', '', '身份证', '', '良好', '', '', '', '', '',
         d.Sid, t.Sid, '2010-01-01', 1, u.Sid, '汉族'
    from UserInfo u, Department d, Duty t
   where u.Username = 'admin' and d.Name = '总公司' and t.Name = '总经理';
insert into PerInfo (Name, Sex, Marry, Birthday, Height, Weight, NatPlace, Hukoup, Hukouc, Cardtype, Cardno,
                     Healthy, BloodType, Polity, Ability, Photo, Intro, DepartSid, DutySid, JoinDate, IsActive,
                     Usersid, Nation)
  select '测试员', '女', '未婚', '1990-03-20', '', '', '', '', '', '身份证', '', '良好', '', '', '', '', '',
         d.Sid, t.Sid, '2020-07-01', 1, u.Sid, '汉族'
    from UserInfo u, Department d, Duty t
   where u.Username = 'test' and d.Name = '办公室' and t.Name = '文员';

-- ---------------------------------------------------------------------------------------------
-- Lookup rows for the drop-downs

insert into TaskType (Name, Des) values ('日常工作', ''), ('临时任务', '');
insert into TaskPriority (Name, Des) values ('普通', ''), ('紧急', '');
insert into NewsType (Name) values ('公司新闻'), ('行业动态');
insert into FormType (Name, Des) values ('通用表单', '');
insert into FlowType (Name, Des) values ('行政审批', '');
insert into FlowAction (Name, Des) values ('部门审核', ''), ('领导审批', '');
insert into BookType (Name, Content) values ('计算机', ''), ('管理', '');
insert into CarType (Name, Content) values ('轿车', ''), ('商务车', '');
insert into CarMType (Name, Content) values ('保养', ''), ('维修', '');
insert into OcThingsType (Name, Content) values ('办公文具', ''), ('耗材', '');
insert into MeetingRoom (Name, Des) values ('第一会议室', '');
insert into VType (Name) values ('工作调查');

-- Address-book groups belong to a user (AddressType.UserSid); the pages never set Type (0).
insert into AddressType (Name, Type, UserSid)
  select '同事', 0, u.Sid from UserInfo u where u.Username in ('admin', 'test') order by u.Sid;

-- Net-disk type: its ModuleCode is its menu entry under 005001 (see InsertNdType).
insert into NdType (Name, ModuleCode) values ('公共文件柜', '005001001');

-- Forum: a category with one board.
insert into BbsCatalog (Name, Des) values ('综合讨论', '');
insert into BbsBoard (Name, Des, CatalogSid, Type)
  select '自由交流', '', c.Sid, 0 from BbsCatalog c where c.Name = '综合讨论';

-- Net meeting: a category (Index lists Type 1), an open room with both users in it (Index lists the
-- rooms the user belongs to; admin hosts), actions (Type 1), faces (Type 2) and fonts (Type 1).
-- Chat.aspx and ChatRoom.aspx bind Name as text and Des as value.
insert into NetCatalog (Name, Des, Type) values ('综合会议', '', 1);
insert into NetBoard (Name, Des, CatalogSid, OnlineNum, IsOpen)
  select '公司会议室', '', c.Sid, 0, 1 from NetCatalog c where c.Name = '综合会议';
insert into NetBoardmaster (BoardSid, UserSid, IsMaster, IsOnline, LastChatSid)
  select b.Sid, u.Sid, case when u.Username = 'admin' then 1 else 0 end, 0, 0
    from NetBoard b, UserInfo u
   where b.Name = '公司会议室' and u.Username in ('admin', 'test') order by u.Sid;
insert into NetAction (Name, Des, Type) values
  ('微笑', '微笑着', 1), ('点头', '点点头', 1),
  ('开心', '开心地', 2), ('疑惑', '疑惑地', 2);
insert into NetFont (Name, Des, Type) values ('小', '12px', 1), ('中', '14px', 1), ('大', '16px', 1);

-- Attendance periods: AttendPub makes one WorkAttend row per WorkSet row, AttendPubN maps grid
-- row i to AttendTime<i>, TimeSet splits SetTime at ':' into hour and minute without leading zeros.
insert into WorkSet (Type, SetTime) values (1, '8:30');
insert into WorkSet (Type, SetTime) values (2, '17:30');

-- Personal file cabinet: DeskTop/Files/FilePub reads the space (MB) from the first PerSpace row.
insert into PerSpace (PSid, FileSize) values (0, 100);

insert into ToolsCity (ProvinceName, CityName, AreaCode, PostCode) values
  ('广东省', '广州市', '020', '510000'),
  ('广东省', '深圳市', '0755', '518000'),
  ('江苏省', '南京市', '025', '210000'),
  ('江苏省', '苏州市', '0512', '215000');

-- The form template that Documents/Savedc saves into (UpdateFlowForm @Sid = "1"); an empty file
-- until one is uploaded.
insert into FormD (Sid, Name, TypeSid, Des)
  select 1, '公文模板', t.Sid, ''::bytea from FormType t where t.Name = '通用表单';
do $$ begin perform setval(pg_get_serial_sequence('formd', 'sid'), (select max(Sid) from FormD)); end $$;

-- ---------------------------------------------------------------------------------------------
-- The menu (SysModule). Roots have Sid 1..12 (the rootId the MenuLeft pages pass) and, as Url,
-- the module's left-menu page; below them folder nodes (Url '') and one leaf per page.

insert into SysModule (Sid, ModuleCode, Name, Url) values
  (1, '001', '个人桌面', 'DeskTop/MenuLeft.aspx'),
  (2, '002', '公文流转', 'Documents/MenuLeft.aspx'),
  (3, '003', '交流', 'Communion/MenuLeft.aspx'),
  (4, '004', '任务', 'Task/MenuLeft.aspx'),
  (5, '005', '网络硬盘', 'NetDisk/MenuLeft.aspx'),
  (6, '006', '会议', 'Meeting/MenuLeft.aspx'),
  (7, '007', '办公用品', 'OfficeThing/MenuLeft.aspx'),
  (8, '008', '车辆', 'Car/MenuLeft.aspx'),
  (9, '009', '图书', 'Book/MenuLeft.aspx'),
  (10, '010', '人事', 'Stuff/MenuLeft.aspx'),
  (11, '011', '系统管理', 'SysMng/MenuLeft.aspx'),
  (12, '012', '工具', 'Tools/MenuLeft.aspx');
do $$ begin perform setval(pg_get_serial_sequence('sysmodule', 'sid'), (select max(Sid) from SysModule)); end $$;

insert into SysModule (ModuleCode, Name, Url) values
  ('001001', '公告通知', ''),
  ('001001001', '发布公告', 'DeskTop/Notice/InfoPub.aspx'),
  ('001001002', '接收公告', 'DeskTop/Notice/InfoListS.aspx'),
  ('001002', '内部邮件', ''),
  ('001002001', '写邮件', 'DeskTop/Email/MailSend.aspx'),
  ('001002002', '已发邮件', 'DeskTop/Email/MailListF.aspx'),
  ('001002004', '草稿箱', 'DeskTop/Email/MailListC.aspx'),
  ('001003', '新闻', ''),
  ('001003001', '新闻浏览', 'DeskTop/News/InfoList.aspx'),
  ('001004', '考勤', ''),
  ('001004001', '上下班登记', 'DeskTop/Attendance/AttendPubN.aspx'),
  ('001004002', '外出登记', 'DeskTop/Attendance/OutPub.aspx'),
  ('001004003', '请假登记', 'DeskTop/Attendance/LeavePub.aspx'),
  ('001004004', '出差登记', 'DeskTop/Attendance/ErrandPub.aspx'),
  ('001004005', '考勤查询', ''),
  ('001004005001', '我的考勤', 'DeskTop/Attendance/AttendList.aspx'),
  ('001004006', '按时段登记', 'DeskTop/Attendance/AttendPub.aspx'),
  ('001005', '消息', ''),
  ('001005001', '内部短信', ''),
  ('001005001001', '发送短信', 'DeskTop/Msg/MsgPub.aspx'),
  ('001005001002', '接收短信', 'DeskTop/Msg/MsgListS.aspx'),
  ('001005002', '手机短信', ''),
  ('001005002001', '发送手机短信', 'DeskTop/Msg/MobliePub.aspx'),
  ('001005002002', '手机短信记录', 'DeskTop/Msg/MobileListL.aspx'),
  ('001005002003', '已发手机短信', 'DeskTop/Msg/MoblieListF.aspx'),
  ('001005002004', '常用短语', 'DeskTop/Msg/MobPhraseList.aspx'),
  ('001006', '个人文件柜', ''),
  ('001006001', '目录管理', 'DeskTop/Files/DirectoryPub.aspx'),
  ('001006002', '我的文件', 'DeskTop/Files/FileList.aspx'),
  ('001007', '日程安排', ''),
  ('001007001', '新建日程', 'DeskTop/DayOrder/ArrangePub.aspx'),
  ('001007002', '日程列表', 'DeskTop/DayOrder/ArrangeList.aspx'),
  ('001008', '工作日志', ''),
  ('001008001', '写工作日志', 'DeskTop/WorkPlan/InfoPub.aspx'),
  ('001008002', '工作日志列表', 'DeskTop/WorkPlan/InfoList.aspx'),
  ('001009', '个人日记', ''),
  ('001009001', '写日记', 'DeskTop/Diary/DiaryPub.aspx'),
  ('001009002', '日记列表', 'DeskTop/Diary/DiaryList.aspx'),
  ('001010', '通讯录', ''),
  ('001010001', '分组管理', 'DeskTop/AddressList/GroupMng.aspx'),
  ('001010002', '新增联系人', 'DeskTop/AddressList/InfoPub.aspx'),
  ('001010003', '联系人列表', 'DeskTop/AddressList/InfoList.aspx'),
  ('001010004', '单位通讯录', 'DeskTop/AddressList/EmployeeAddress.aspx'),
  ('002001', '新建公文', 'Documents/FormMng/NewSel.aspx'),
  ('002002', '我的申请', 'Documents/FormMng/MyApplyList.aspx'),
  ('002004', '审批公文', 'Documents/FormMng/MyPassList.aspx'),
  ('002005', '新建个人流程', 'Documents/FormMng/FlowPPub.aspx'),
  ('002006', '个人流程', 'Documents/FormMng/FlowPList.aspx'),
  ('002007', '公文管理', 'Documents/FormMng/DocList.aspx'),
  ('002008', '流程设置', ''),
  ('002008001', '新建表单类别', 'Documents/FormMng/FmTypePub.aspx'),
  ('002008002', '表单类别', 'Documents/FormMng/FmTypeList.aspx'),
  ('002008003', '表单管理', 'Documents/FormMng/FormList.aspx'),
  ('002008004', '新建流程类别', 'Documents/FormMng/FlTypePub.aspx'),
  ('002008005', '流程类别', 'Documents/FormMng/FlTypeList.aspx'),
  ('002008006', '新建动作', 'Documents/FormMng/FlActionPub.aspx'),
  ('002008007', '动作列表', 'Documents/FormMng/FlActionList.aspx'),
  ('002008008', '新建固定流程', 'Documents/FormMng/FlowPub.aspx'),
  ('002008009', '固定流程', 'Documents/FormMng/FlowList.aspx'),
  ('003001', '论坛', ''),
  ('003001001', '论坛首页', 'Communion/Bbs/Index.aspx'),
  ('003001002', '新建分类', 'Communion/Bbs/CatPub.aspx'),
  ('003001003', '版块管理', 'Communion/Bbs/BoardList.aspx'),
  ('003001004', '分类列表', 'Communion/Bbs/CatList.aspx'),
  ('003002', '调查', ''),
  ('003002001', '参与投票', 'Communion/Inquiry/VoteList.aspx'),
  ('003002002', '调查列表', 'Communion/Inquiry/InfoList.aspx'),
  ('003002003', '新建调查', 'Communion/Inquiry/InfoPub.aspx'),
  ('003003', '网络会议', ''),
  ('003003001', '会议室', 'Communion/NetMeeting/Index.aspx'),
  ('003003002', '新建会议分类', 'Communion/NetMeeting/CatPub.aspx'),
  ('003003003', '会议分类', 'Communion/NetMeeting/CatList.aspx'),
  ('003003004', '动作管理', 'Communion/NetMeeting/ActList.aspx'),
  ('003003005', '新建表情', 'Communion/NetMeeting/FacePub.aspx'),
  ('003003006', '表情列表', 'Communion/NetMeeting/FaceList.aspx'),
  ('004001', '我的任务', ''),
  ('004001001', '发布任务', 'Task/MyTask/TaskPub.aspx'),
  ('004001002', '已发任务', 'Task/MyTask/TaskList.aspx'),
  ('004001003', '待领任务', 'Task/MyTask/TaskListL.aspx'),
  ('004001004', '执行中任务', 'Task/MyTask/TaskListW.aspx'),
  ('004001007', '订阅任务', 'Task/MyTask/TaskListR.aspx'),
  ('004002', '任务查询', 'Task/MyTask/TaskQuery.aspx'),
  ('004003', '任务设置', ''),
  ('004003001', '新建任务类型', 'Task/TaskMng/TypePub.aspx'),
  ('004003002', '任务类型', 'Task/TaskMng/TypeList.aspx'),
  ('005001', '文件柜', ''),
  ('005100', '网络硬盘设置', ''),
  ('005100001', '新建类型', 'NetDisk/Type/TypePub.aspx'),
  ('005100002', '目录管理', 'NetDisk/Directory/DirectoryPub.aspx'),
  ('005100003', '类型列表', 'NetDisk/Type/TypeList.aspx'),
  ('006001', '会议申请', 'Meeting/MeetingApply.aspx'),
  ('006002', '我的会议申请', 'Meeting/MeetingListD.aspx'),
  ('006003', '会议通知', 'Meeting/MeetingListJ.aspx'),
  ('006005', '会议室管理', ''),
  ('006005001', '会议室列表', 'Meeting/MeetingRList.aspx'),
  ('006005002', '新建会议室', 'Meeting/MeetingRPub.aspx'),
  ('007001', '领用管理', ''),
  ('007001001', '领用归还', 'OfficeThing/OpeThing/Ope.aspx'),
  ('007001002', '领用记录', 'OfficeThing/OpeThing/OpeList.aspx'),
  ('007002', '用品类别', ''),
  ('007002001', '新建类别', 'OfficeThing/Type/InfoPub.aspx'),
  ('007002002', '类别列表', 'OfficeThing/Type/InfoList.aspx'),
  ('007003', '办公用品', ''),
  ('007003001', '新增用品', 'OfficeThing/Thing/InfoPub.aspx'),
  ('007003002', '用品列表', 'OfficeThing/Thing/InfoList.aspx'),
  ('008001', '用车管理', ''),
  ('008001001', '用车申请', 'Car/Info/Apply.aspx'),
  ('008001002', '用车审批', 'Car/Info/ApplyApprove.aspx'),
  ('008001003', '申请记录', 'Car/Info/ApplyList.aspx'),
  ('008002', '维修管理', ''),
  ('008002001', '维修登记', 'Car/Info/Maintain.aspx'),
  ('008002002', '维修记录', 'Car/Info/MaintainList.aspx'),
  ('008004', '车辆信息', ''),
  ('008004001', '车辆登记', 'Car/Info/CarPub.aspx'),
  ('008004002', '车辆列表', 'Car/Info/CarList.aspx'),
  ('009001', '借阅管理', ''),
  ('009001001', '图书借阅', 'Book/Info/BookOpe.aspx'),
  ('009001002', '借阅记录', 'Book/Info/BookOpeList.aspx'),
  ('009002', '图书类别', ''),
  ('009002001', '新建类别', 'Book/Type/TypePub.aspx'),
  ('009002002', '类别列表', 'Book/Type/TypeList.aspx'),
  ('009003', '图书信息', ''),
  ('009003001', '新书登记', 'Book/Info/BookPub.aspx'),
  ('009003002', '图书列表', 'Book/Info/BookList.aspx'),
  ('010001', '部门管理', 'Stuff/Department/InfoPub.aspx'),
  ('010002', '职务管理', 'Stuff/Duty/InfoList.aspx'),
  ('010003', '员工生日', 'Stuff/Birthday/InfoList.aspx'),
  ('010004', '考勤管理', ''),
  ('010004001', '考勤时间设置', 'Stuff/WorkAttend/TimeSet.aspx'),
  ('010004002', '考勤记录', 'Stuff/WorkAttend/AttendList.aspx'),
  ('010004003', '外出记录', 'Stuff/WorkAttend/OutList.aspx'),
  ('010004005', '出差记录', 'Stuff/WorkAttend/ErrandList.aspx'),
  ('010004006', '清除考勤数据', 'Stuff/WorkAttend/ClearData.aspx'),
  ('010005', '员工档案', 'Stuff/Person/InfoPub.aspx'),
  ('011002', '信息发布', ''),
  ('011002003', '新闻管理', ''),
  ('011002003001', '新闻类别', 'DeskTop/News/NewsType.aspx'),
  ('011002003002', '发布新闻', 'DeskTop/News/InfoPub.aspx'),
  ('011002003003', '新闻列表', 'DeskTop/News/InfoListF.aspx'),
  ('012001', '信息查询', ''),
  ('012001001', '省市区号', 'Tools/Info/ProvinceList.aspx'),
  ('012003', '计算器', 'Tools/Calculate.aspx'),
  ('012004', '小游戏', 'Tools/Game.aspx');

-- One entry per net-disk type, under 文件柜 (005001).
insert into SysModule (ModuleCode, Name, Url)
  select t.ModuleCode, t.Name, 'NetDisk/File/FileList.aspx?TypeSid=' || t.Sid from NdType t order by t.Sid;

-- ---------------------------------------------------------------------------------------------
-- Permissions (SysRuleModule): every code a page sets (m_ModuleCode), every menu code, the codes
-- the pages test without setting (001002003: mails on the desktop, Content.aspx; 003001001:
-- Const.Module_BBS_Code), and every parent prefix (3 digits a level). Rule 1 gets them all;
-- rule 2 all but 系统管理 (011...), so a test can see a refused page.

create temporary table seed_code (code varchar(20));
insert into seed_code (code) values
  ('001001001'), ('001001002'), ('001002001'), ('001002004'), ('001003001'), ('001004001'), ('001004002'),
  ('001004003'), ('001004004'), ('001004005001'), ('001005001001'), ('001005001002'), ('001005002001'),
  ('001005002002'), ('001006001'), ('001006002'), ('001007001'), ('001007002'), ('001008001'), ('001008002'),
  ('001010001'), ('001010002'), ('001010003'), ('001010004'), ('002001'), ('002002'), ('002004'), ('002005'),
  ('002007'), ('002008001'), ('002008003'), ('002008004'), ('002008006'), ('002008007'), ('002008009'),
  ('003001001'), ('003001002'), ('003001003'), ('003002001'), ('003002003'), ('003003001'), ('003003002'),
  ('003003004'), ('003003005'), ('004001001'), ('004001002'), ('004001003'), ('004001004'), ('004001007'),
  ('004002'), ('004003001'), ('005001'), ('005100001'), ('005100002'), ('006001'), ('006003'), ('006005002'),
  ('007001001'), ('007002001'), ('007003001'), ('007003002'), ('008001001'), ('008001002'), ('008001003'),
  ('008002001'), ('008002002'), ('008004001'), ('008004002'), ('009001001'), ('009001002'), ('009002001'),
  ('009002002'), ('009003001'), ('009003002'), ('010001'), ('010002'), ('010004001'), ('010004002'),
  ('010004003'), ('010004005'), ('010004006'), ('011002003001'), ('011002003002'), ('011002003003'),
  ('012001001'), ('012003'), ('012004'),
  ('001002003'), ('003001001');
insert into seed_code (code) select m.ModuleCode from SysModule m;
insert into seed_code (code)
  select left(c.code, 3 * k) from seed_code c, generate_series(1, 4) k where length(c.code) > 3 * k;

insert into SysRuleModule (RuleSid, ModuleCode)
  select r.Sid, c.code
    from SysRule r, (select distinct code from seed_code) c
   where r.Name = '系统管理员'
   order by c.code;
insert into SysRuleModule (RuleSid, ModuleCode)
  select r.Sid, c.code
    from SysRule r, (select distinct code from seed_code) c
   where r.Name = '普通员工' and c.code not like '011%'
   order by c.code;
drop table seed_code;
