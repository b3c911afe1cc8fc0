-- 01_tables.sql: the tables of the OA system, for PostgreSQL 15.
-- Part 1: one table per Model class (182_DallaVanModel / DallaVan.Model), columns in the model's
-- allFields order, named in the case the model declares (written unquoted; PostgreSQL folds them,
-- the SQL Server stand-in gives result columns back in this declared case).
-- Types: Sid = serial primary key (the identity; the DAL reads it back through @@IDENTITY, so no
-- table has triggers); int -> int (flags are int 0/1, never boolean); short text -> varchar(255),
-- text for lists of user ids/names and for file paths; long text -> text; a date kept as text by the
-- model -> varchar(50); datetime -> timestamp; float -> double precision; file bodies -> bytea.
-- Run on an empty database, before 02_functions.sql and 03_seed.sql.

create table AddressList (
  Sid serial primary key,
  Name varchar(255),
  Sex varchar(255),
  Marry varchar(255),
  Birthday varchar(50),
  Consort varchar(255),
  Country varchar(255),
  Province varchar(255),
  City varchar(255),
  OrgName varchar(255),
  OrgAddress varchar(255),
  OrgPost varchar(255),
  OrgTel varchar(255),
  OrgFax varchar(255),
  Department varchar(255),
  Duty varchar(255),
  Url varchar(255),
  Email varchar(255),
  HomeAddress varchar(255),
  HomePost varchar(255),
  HomeTel varchar(255),
  Mobile varchar(255),
  QQ varchar(255),
  Msn varchar(255),
  Other text,
  Intro text,
  UserSid int,
  PubDate timestamp,
  GroupSid int
);

create table AddressType (
  Sid serial primary key,
  Name varchar(255),
  Type int,
  UserSid int
);

create table BbsBoard (
  Sid serial primary key,
  Name varchar(255),
  Des text,
  CatalogSid int,
  Type int
);

create table BbsBoardmaster (
  Sid serial primary key,
  BoardSid int,
  UserSid int
);

create table BbsCatalog (
  Sid serial primary key,
  Name varchar(255),
  Des text
);

create table BbsItem (
  Sid serial primary key,
  BoardSid int,
  Title varchar(255),
  Content text,
  SenderSid int,
  SenderTime varchar(50),
  HitTimes int,
  ReplyTimes int,
  LastReplySid int,
  LastReplyTime varchar(50),
  Ip varchar(255),
  BulletIn int,
  IsTop int
);

create table BbsItemAttachment (
  Sid serial primary key,
  FileName varchar(255),
  ItemSid int
);

create table BbsReply (
  Sid serial primary key,
  ItemSid int,
  Title varchar(255),
  Content text,
  ReplySid int,
  ReplyTime timestamp,
  ReplyIp varchar(255)
);

create table Book (
  Sid serial primary key,
  Name varchar(255),
  Card varchar(255),
  TypeSid int,
  Author varchar(255),
  Isbn varchar(255),
  PublishOrg varchar(255),
  PublishDate varchar(50),
  Num varchar(255),
  Price varchar(255),
  Content text,
  UserSid int,
  PubDate timestamp
);

create table BookLend (
  Sid serial primary key,
  UserSid int,
  BookSid int,
  LendDate varchar(50),
  BackDate varchar(50),
  Content text,
  PubDate timestamp
);

create table BookType (
  Sid serial primary key,
  Name varchar(255),
  Content text
);

create table Car (
  Sid serial primary key,
  Name varchar(255),
  Num varchar(255),
  TypeSid int,
  Xinghao varchar(255),
  Jihao varchar(255),
  Quantity varchar(255),
  Driver varchar(255),
  Oil varchar(255),
  BuyCost varchar(255),
  BuyDate varchar(50),
  Content text,
  Pic text,
  PubDate timestamp
);

create table CarApply (
  Sid serial primary key,
  CarSid int,
  UserSid text,
  DepartSid int,
  ApproveSid int,
  Aim varchar(255),
  FromTime varchar(50),
  ToTime varchar(50),
  Reason varchar(255),
  Content text,
  IsValid int,
  PubDate timestamp
);

create table CarMainten (
  Sid serial primary key,
  CarSid int,
  TypeSid int,
  UserSid text,
  MainTimeF varchar(255),
  MainTimeT varchar(255),
  MainCost varchar(255),
  MainReason varchar(255),
  Content text,
  PubDate timestamp
);

create table CarMType (
  Sid serial primary key,
  Name varchar(255),
  Content text
);

create table CarType (
  Sid serial primary key,
  Name varchar(255),
  Content text
);

create table DayComplete (
  Sid serial primary key,
  ComDay timestamp,
  Title varchar(255),
  Content text,
  Type int,
  UserSid int,
  PubDate timestamp
);

create table DayOrder (
  Sid serial primary key,
  OrderDay timestamp,
  OrderTime varchar(50),
  Title varchar(255),
  Content text,
  UserSid int,
  IsAwoke int,
  PubDate timestamp,
  IsRead int,
  IsComplete int
);

create table Department (
  Sid serial primary key,
  Name varchar(255),
  Des text,
  DepParent int
);

create table Duty (
  Sid serial primary key,
  Name varchar(255),
  Des text,
  DepartSid int
);

create table Email (
  Sid serial primary key,
  Title varchar(255),
  Type int,
  Content text,
  SendTo text,
  CCTo text,
  BCCTo text,
  SendSid int,
  Pubdate timestamp,
  Status int
);

create table EmailAttachment (
  Sid serial primary key,
  MailSid int,
  FileName varchar(255),
  FileSize int,
  FileAttribute int,
  FilePath text,
  UserSid int,
  FileAddedDate timestamp
);

create table EmailReceiver (
  Sid serial primary key,
  EmailSid int,
  UserSid int,
  IsRead int,
  Type int
);

create table Flow (
  Sid serial primary key,
  Name varchar(255),
  TypeSid int,
  FormSid int,
  Des text,
  IsFix int,
  UserSid int
);

create table FlowAction (
  Sid serial primary key,
  Name varchar(255),
  Des text
);

create table FlowStep (
  Sid serial primary key,
  ActionSid int,
  IsJoin int,
  Des text,
  Num int,
  FlowSid int,
  IsEnd int
);

create table FlowStepPerson (
  Sid serial primary key,
  StepSid int,
  UserSid int,
  IsRead int,
  IsAgree int
);

create table FlowType (
  Sid serial primary key,
  Name varchar(255),
  Des text
);

create table FormType (
  Sid serial primary key,
  Name varchar(255),
  Des text
);

create table Knowledge (
  Sid serial primary key,
  Name varchar(255),
  Type int
);

create table Meeting (
  Sid serial primary key,
  Name varchar(255),
  RoomSid int,
  Attend text,
  MeegtingLevel varchar(255),
  Budget varchar(255),
  FromTime varchar(50),
  ToTime varchar(50),
  Content text,
  IsAwoke int,
  IsApprove int,
  IsComplete int,
  UserSid int,
  PubDate timestamp
);

create table MeetingAnswer (
  Sid serial primary key,
  MeetingSid int,
  UserSid int,
  IsRead int
);

create table MeetingCheck (
  Sid serial primary key,
  MeetingSid int,
  UserSid int,
  IsRead int
);

create table MeetingExecute (
  Sid serial primary key,
  MeetingSid int,
  UserSid int,
  IsRead int
);

create table MeetingRoom (
  Sid serial primary key,
  Name varchar(255),
  Des text
);

create table MeetingSummary (
  Sid serial primary key,
  MeetingSid int,
  Title varchar(255),
  Content text,
  UserSid int,
  PubDate timestamp
);

create table MobileMsg (
  Sid serial primary key,
  Content text,
  SendMobile text,
  SendFrom text,
  Pubdate timestamp,
  IsTime int
);

create table MobilePhrase (
  Sid serial primary key,
  Content text,
  CreateTime timestamp
);

create table Msg (
  Sid serial primary key,
  Title varchar(255),
  Content text,
  IsAll int,
  UserSid int,
  Pubdate timestamp
);

create table MsgReceiver (
  Sid serial primary key,
  MsgSid int,
  UserSid int,
  IsRead int
);

create table NdDirectory (
  Sid serial primary key,
  Name varchar(255),
  Des text,
  Dparent int,
  TypeSid int
);

create table NdFile (
  Sid serial primary key,
  Title varchar(255),
  Content text,
  FileName varchar(255),
  FileSize double precision,
  FileAttribute int,
  FilePath text,
  AuthorSid int,
  FileAddedDate timestamp,
  DirSid int
);

create table NdPopedom (
  Sid serial primary key,
  DirSid int,
  UserSid int
);

create table NdType (
  Sid serial primary key,
  Name varchar(255),
  ModuleCode varchar(255)
);

create table NetAction (
  Sid serial primary key,
  Name varchar(255),
  Des text,
  Type int
);

create table NetBoard (
  Sid serial primary key,
  Name varchar(255),
  Des text,
  CatalogSid int,
  OnlineNum int,
  IsOpen int
);

create table NetBoardmaster (
  Sid serial primary key,
  BoardSid int,
  UserSid int,
  IsMaster int,
  IsOnline int,
  LastChatSid int
);

create table NetCatalog (
  Sid serial primary key,
  Name varchar(255),
  Des text,
  Type int
);

create table NetChat (
  Sid serial primary key,
  FromUser varchar(255),
  ToUser varchar(255),
  Content text,
  Act varchar(255),
  Face varchar(255),
  Font varchar(255),
  Color varchar(255),
  IsPublic int,
  BoardSid int,
  PubTime timestamp
);

create table NetFont (
  Sid serial primary key,
  Name varchar(255),
  Des text,
  Type int
);

create table News (
  Sid serial primary key,
  Title varchar(255),
  TypeSid int,
  KeyWord varchar(255),
  Content text,
  AllowRemark int,
  UserSid int,
  Pubdate timestamp
);

create table NewsRemark (
  Sid serial primary key,
  Content text,
  UserSid int,
  PubIp varchar(255),
  NewsSid int,
  Pubdate timestamp
);

create table NewsType (
  Sid serial primary key,
  Name varchar(255)
);

create table Notice (
  Sid serial primary key,
  Title varchar(255),
  Type int,
  Content text,
  Attachment text,
  IsAll int,
  SendSid int,
  IsAwoke int,
  Pubdate timestamp
);

create table NoticeReceiver (
  Sid serial primary key,
  NoticeSid int,
  UserSid int,
  IsRead int
);

create table OcThings (
  Sid serial primary key,
  Name varchar(255),
  TypeSid int,
  Unit varchar(255),
  Num double precision,
  Content text,
  UpperLimit double precision,
  LowerLimit double precision
);

create table OcThingsOpe (
  Sid serial primary key,
  OpeType int,
  OpeSid text,
  ThingSid int,
  Num double precision,
  Content text,
  UserSid int,
  PubDate timestamp
);

create table OcThingsType (
  Sid serial primary key,
  Name varchar(255),
  Content text
);

create table PerContact (
  Sid serial primary key,
  OrgTel varchar(255),
  Mobile varchar(255),
  Hometel varchar(255),
  Lingtong varchar(255),
  Address varchar(255),
  Post varchar(255),
  Homepage varchar(255),
  Email varchar(255),
  Qq varchar(255),
  Msn varchar(255),
  Yamsn varchar(255),
  Other text,
  UserSid int
);

create table PerDirectory (
  Sid serial primary key,
  Name varchar(255),
  Des text,
  Dparent int,
  Psid int
);

create table PerEduWork (
  Sid serial primary key,
  EduLevel varchar(255),
  School varchar(255),
  Category varchar(255),
  Name varchar(255),
  GraduateDate varchar(50),
  Language1 varchar(255),
  Grade1 varchar(255),
  Language2 varchar(255),
  Grade2 varchar(255),
  Language3 varchar(255),
  Grade3 varchar(255),
  Engrade varchar(255),
  Entongue varchar(255),
  EduExperience text,
  Peixun text,
  WorkExperience text,
  UserSid int
);

create table PerFile (
  Sid serial primary key,
  Title varchar(255),
  Content text,
  FileName varchar(255),
  FileSize double precision,
  FileAttribute int,
  FilePath text,
  AuthorSid int,
  FileAddedDate timestamp,
  DirSid int
);

create table PerInfo (
  Sid serial primary key,
  Name varchar(255),
  Sex varchar(255),
  Marry varchar(255),
  Birthday varchar(50),
  Height varchar(255),
  Weight varchar(255),
  NatPlace varchar(255),
  Hukoup varchar(255),
  Hukouc varchar(255),
  Cardtype varchar(255),
  Cardno varchar(255),
  Healthy varchar(255),
  BloodType varchar(255),
  Polity varchar(255),
  Ability text,
  Photo text,
  Intro text,
  DepartSid int,
  DutySid int,
  JoinDate varchar(50),
  IsActive int,
  Usersid int,
  Nation varchar(255)
);

create table PerSpace (
  Sid serial primary key,
  PSid int,
  FileSize int
);

create table SysDiary (
  Sid serial primary key,
  Title varchar(255),
  Content text,
  UserSid int,
  Pubdate timestamp default now()
);

create table SysRule (
  Sid serial primary key,
  Name varchar(255),
  Des text
);

create table Task (
  Sid serial primary key,
  Title varchar(255),
  TypeSid int,
  PrioritySid int,
  Content text,
  FromTime varchar(50),
  ToTime varchar(50),
  IsCoope int,
  IsAwoke int,
  IsCircle int,
  Awoke int,
  UserSid int,
  PubDate timestamp,
  IsComplete int
);

create table TaskAnswer (
  Sid serial primary key,
  TaskSid int,
  UserSid int,
  IsRead int
);

create table TaskCheck (
  Sid serial primary key,
  TaskSid int,
  UserSid int,
  IsRead int
);

create table TaskComment (
  Sid serial primary key,
  TaskSid int,
  Title varchar(255),
  Content text,
  UserSid int,
  PubDate timestamp
);

create table TaskExecute (
  Sid serial primary key,
  TaskSid int,
  UserSid int,
  IsRead int
);

create table TaskPriority (
  Sid serial primary key,
  Name varchar(255),
  Des text
);

create table TaskSubscibe (
  Sid serial primary key,
  TaskSid int,
  UserSid int,
  IsRead int
);

create table TaskType (
  Sid serial primary key,
  Name varchar(255),
  Des text
);

create table UserInfo (
  Sid serial primary key,
  Username varchar(255),
  Password varchar(255),
  RuleSid int,
  PubDate timestamp,
  IsOpen int
);

create table VInfo (
  Sid serial primary key,
  Name varchar(255),
  TypeSid int,
  Content text,
  SelType int,
  AllowAnony int,
  AllowSee int,
  BeginDate varchar(50),
  EndDate varchar(50),
  IsAll int,
  SendTo text,
  SenderSid int,
  IsAwoke int,
  Pubdate timestamp,
  IsActive int
);

create table VItem (
  Sid serial primary key,
  Name varchar(255),
  InfoSid int,
  VCount int
);

create table VItemDetail (
  Sid serial primary key,
  ItemSid int,
  UserSid int,
  UserIp varchar(255),
  PubDate timestamp
);

create table VType (
  Sid serial primary key,
  Name varchar(255)
);

create table WorkAttend (
  Sid serial primary key,
  WorkDate timestamp,
  TypeSid int,
  AttendTime varchar(50),
  AttendMemo text,
  AttendStatus int,
  UserSid int,
  SetSid int
);

create table Workattendn (
  Sid serial primary key,
  WorkDate timestamp,
  AttendTime1 varchar(255),
  AttendMemo1 varchar(255),
  AttendStatus1 int,
  AttendTime2 varchar(255),
  AttendMemo2 varchar(255),
  AttendStatus2 int,
  AttendTime3 varchar(255),
  AttendMemo3 varchar(255),
  AttendStatus3 int,
  AttendTime4 varchar(255),
  AttendMemo4 varchar(255),
  AttendStatus4 int,
  AttendTime5 varchar(255),
  AttendMemo5 varchar(255),
  AttendStatus5 int,
  AttendTime6 varchar(255),
  AttendMemo6 varchar(255),
  AttendStatus6 int,
  UserSid int
);

create table WorkErrand (
  Sid serial primary key,
  Area varchar(255),
  FromTime varchar(50),
  ToTime varchar(50),
  Content text,
  UserSid int,
  ApproveSid int,
  PubDate timestamp
);

create table WorkLeave (
  Sid serial primary key,
  FromTime varchar(50),
  ToTime varchar(50),
  Content text,
  UserSid int,
  ApproveSid int,
  PubDate timestamp
);

create table WorkOut (
  Sid serial primary key,
  FromTime varchar(50),
  ToTime varchar(50),
  Content text,
  UserSid int,
  ApproveSid int,
  PubDate timestamp
);

create table WorkSet (
  Sid serial primary key,
  Type int,
  SetTime varchar(50)
);

-- Part 2: tables used only in raw SQL or by the stored procedures (no Model class).

-- The module codes a rule grants (login: select * from SysRuleModule where RuleSid=...).
create table SysRuleModule (
  Sid serial primary key,
  RuleSid int,
  ModuleCode varchar(20)
);

-- Who is signed in. The login page runs "insert into SysOnline values (sid,'yyyy-MM-dd HH:mm:ss','ip')"
-- with no column list, so the three columns it fills come first and Sid is declared last: the
-- statement then works as it is in PostgreSQL (it fills the first three columns) and also with a
-- column list made of the non-Sid columns.
create table SysOnline (
  UserSid int,
  LoginTime varchar(50),
  Ip varchar(50),
  Sid serial primary key
);

-- Workflow documents. The column order puts the fields DocList reads by grid position first
-- (0 Sid, 2 IsEnd, 4 FlowSid, 5 StepSid, 6 UserSid); Content (the Office file) is last.
-- IsUrgent 1 = 重要; IsSave 1 = draft, 0 = sent; StepSid = FlowStep.Sid of the current step.
create table FlowDoc (
  Sid serial primary key,
  Title varchar(255),
  IsEnd int,
  IsUrgent int,
  FlowSid int,
  StepSid int,
  UserSid int,
  IsSave int,
  Attachment text,
  PubDate timestamp,
  Content bytea
);

-- One row per approver per step of a document. IsApprove 1 = this approver has approved;
-- IsJoin copies FlowStep.IsJoin (1 = every approver of the step must approve).
create table FlowPath (
  Sid serial primary key,
  DocSid int,
  StepSid int,
  UserSid int,
  IsApprove int,
  IsJoin int,
  Comment text,
  Attachment text,
  PubDate timestamp,
  Content bytea
);

-- Form templates (the Office file is Des).
create table FormD (
  Sid serial primary key,
  Name varchar(255),
  TypeSid int,
  Des bytea
);

-- Provinces and cities (Tools/Info/ProvinceList, CityList: ProvinceName, CityName, AreaCode, PostCode).
create table ToolsCity (
  Sid serial primary key,
  ProvinceName varchar(50),
  CityName varchar(50),
  AreaCode varchar(20),
  PostCode varchar(20)
);

-- The menu that ParentPage.BindModuleTree reads: ModuleCode in 3-digit levels, Url relative to the
-- site root ('' for a folder node).
create table SysModule (
  Sid serial primary key,
  ModuleCode varchar(20),
  Name varchar(100),
  Url varchar(255)
);
