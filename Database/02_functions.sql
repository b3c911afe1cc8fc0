-- 02_functions.sql: getChild and the 49 stored procedures of the OA system, as PostgreSQL functions.
-- Run after 01_tables.sql.
--
-- Convention (see README.md): procedure Name(@a, @b) -> function Name(a, b), the same parameter
-- names without '@'. The SQL Server stand-in calls  select * from Name(a => value, ...)  with the
-- values untyped, so each parameter is declared with the type the caller means.
--   returns integer          the rows affected, reported as ExecuteNonQuery's count (no result set)
--   returns table / setof    one result set, columns named as the caller reads them
--   returns setof refcursor  several result sets, one per cursor, in order (GetFlowList)
--   OUT parameters           output parameters, sent back by name (InsertNdType)
-- Inside the plpgsql bodies, '#variable_conflict use_column' makes bare names columns; parameters
-- are always written qualified with the function name (DelEmail.EmailSid).
-- Counts: where the caller only tests ">= 1", the function returns the sum of the rows of every
-- statement (what SQL Server reports); where it tests "== 1" (DelMsgReceiver, DelNoticeReceiver,
-- DelSysDiary) it returns the count of the main statement, as SET NOCOUNT ON around the rest would.

-- ---------------------------------------------------------------------------------------------
-- helpers

-- A date typed by a user (e.g. '2024-05-01', '2024/5/1', '2024-05-01 23:59:59') as a timestamp;
-- the fallback when it is empty or not a date (SQL Server reads '' as 1900-01-01).
create function oa_to_timestamp(v varchar, fallback timestamp) returns timestamp
language plpgsql stable as $$
begin
  if v is null or v !~ '^\s*\d{4}[-/.]\d{1,2}[-/.]\d{1,2}' then
    return fallback;
  end if;
  return v::timestamp;
exception when others then
  return fallback;
end $$;

-- The first step of a flow: the lowest Num (then the lowest Sid).
create function oa_first_step(flow int) returns int
language sql stable as $$
  select s.Sid from FlowStep s where s.FlowSid = oa_first_step.flow order by s.Num, s.Sid limit 1
$$;

-- One FlowPath row per approver (FlowStepPerson) of a step, for those who have none yet.
create function oa_add_step_path(doc int, step int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int;
begin
  insert into FlowPath (DocSid, StepSid, UserSid, IsApprove, IsJoin, Comment, Attachment, PubDate)
  select oa_add_step_path.doc, p.StepSid, p.UserSid, 0, coalesce(s.IsJoin, 0), '', '', now()
    from FlowStepPerson p join FlowStep s on s.Sid = p.StepSid
   where p.StepSid = oa_add_step_path.step
     and not exists (select 1 from FlowPath f
                      where f.DocSid = oa_add_step_path.doc and f.StepSid = p.StepSid and f.UserSid = p.UserSid)
   order by p.Sid;
  get diagnostics n = row_count;
  return n;
end $$;

-- ---------------------------------------------------------------------------------------------
-- getChild: the department itself plus all its descendants (Department.DepParent).
-- Used as  p.DepartSid in (select Sid from getChild(5))  and  getChild(@DepartSid)  with a string.

create function getChild(id int) returns table(Sid int)
language sql stable as $$
  with recursive t(Sid) as (
    select getChild.id
    union
    select d.Sid from Department d join t on d.DepParent = t.Sid
  )
  select t.Sid from t
$$;

-- The same for a department id sent as text (an untyped '5' also resolves here); '' or '-1' give
-- no department.
create function getChild(id text) returns table(Sid int)
language sql stable as $$
  select g.Sid from getChild(case when getChild.id ~ '^\s*\d+\s*$' then trim(getChild.id)::int end) g
   where g.Sid is not null
$$;

-- ---------------------------------------------------------------------------------------------
-- 1 DelBbsItem (Communion/Bbs/TopicView, ope=del): a topic with its replies and attachments.
create function DelBbsItem(ItemSid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int; total int := 0;
begin
  delete from BbsReply where ItemSid = DelBbsItem.ItemSid;
  get diagnostics n = row_count; total := total + n;
  delete from BbsItemAttachment where ItemSid = DelBbsItem.ItemSid;
  get diagnostics n = row_count; total := total + n;
  delete from BbsItem where Sid = DelBbsItem.ItemSid;
  get diagnostics n = row_count; total := total + n;
  return total;
end $$;

-- 2 DelBbsReply (TopicView, ope=del2): one reply; its topic's ReplyTimes goes down by one.
create function DelBbsReply(Sid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int; total int := 0;
begin
  update BbsItem set ReplyTimes = greatest(coalesce(ReplyTimes, 0) - 1, 0)
   where Sid = (select r.ItemSid from BbsReply r where r.Sid = DelBbsReply.Sid);
  get diagnostics n = row_count; total := total + n;
  delete from BbsReply where Sid = DelBbsReply.Sid;
  get diagnostics n = row_count; total := total + n;
  return total;
end $$;

-- 3 DelEmail (DeskTop/Email/MailListC delete; MailSend before saving a draft again).
create function DelEmail(EmailSid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int; total int := 0;
begin
  delete from EmailReceiver where EmailSid = DelEmail.EmailSid;
  get diagnostics n = row_count; total := total + n;
  delete from EmailAttachment where MailSid = DelEmail.EmailSid;
  get diagnostics n = row_count; total := total + n;
  delete from Email where Sid = DelEmail.EmailSid;
  get diagnostics n = row_count; total := total + n;
  return total;
end $$;

-- 4 DelFlowDoc (App_Code/FlowParent.DelFlowDoc): a document and its approval path.
create function DelFlowDoc(Sid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int; total int := 0;
begin
  delete from FlowPath where DocSid = DelFlowDoc.Sid;
  get diagnostics n = row_count; total := total + n;
  delete from FlowDoc where Sid = DelFlowDoc.Sid;
  get diagnostics n = row_count; total := total + n;
  return total;
end $$;

-- 5 DelFlowStep (Documents/FormMng/FlStepList): a step and its approvers.
create function DelFlowStep(StepSid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int; total int := 0;
begin
  delete from FlowStepPerson where StepSid = DelFlowStep.StepSid;
  get diagnostics n = row_count; total := total + n;
  delete from FlowStep where Sid = DelFlowStep.StepSid;
  get diagnostics n = row_count; total := total + n;
  return total;
end $$;

-- 6 DelMeeting (Meeting/MeetingApply edit = delete + add again).
create function DelMeeting(MeetingSid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int; total int := 0;
begin
  delete from MeetingExecute where MeetingSid = DelMeeting.MeetingSid;
  get diagnostics n = row_count; total := total + n;
  delete from MeetingAnswer where MeetingSid = DelMeeting.MeetingSid;
  get diagnostics n = row_count; total := total + n;
  delete from MeetingCheck where MeetingSid = DelMeeting.MeetingSid;
  get diagnostics n = row_count; total := total + n;
  delete from MeetingSummary where MeetingSid = DelMeeting.MeetingSid;
  get diagnostics n = row_count; total := total + n;
  delete from Meeting where Sid = DelMeeting.MeetingSid;
  get diagnostics n = row_count; total := total + n;
  return total;
end $$;

-- 7 DelMsgReceiver (DeskTop/Msg/MsgListS; caller tests == 1): only the caller's copy.
create function DelMsgReceiver(MsgSid int, UserSid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int;
begin
  delete from MsgReceiver where MsgSid = DelMsgReceiver.MsgSid and UserSid = DelMsgReceiver.UserSid;
  get diagnostics n = row_count;
  return n;
end $$;

-- 8 DelNews (DeskTop/News/InfoListF): a news item and its comments.
create function DelNews(NewsSid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int; total int := 0;
begin
  delete from NewsRemark where NewsSid = DelNews.NewsSid;
  get diagnostics n = row_count; total := total + n;
  delete from News where Sid = DelNews.NewsSid;
  get diagnostics n = row_count; total := total + n;
  return total;
end $$;

-- 9 DelNoticeReceiver (DeskTop/Notice/InfoListS; caller tests == 1): only the caller's copy.
create function DelNoticeReceiver(NoticeSid int, UserSid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int;
begin
  delete from NoticeReceiver where NoticeSid = DelNoticeReceiver.NoticeSid and UserSid = DelNoticeReceiver.UserSid;
  get diagnostics n = row_count;
  return n;
end $$;

-- 10 DelSysDiary (DeskTop/Diary/DiaryList; the caller checked the owner; tests == 1).
create function DelSysDiary(Sid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int;
begin
  delete from SysDiary where Sid = DelSysDiary.Sid;
  get diagnostics n = row_count;
  return n;
end $$;

-- 11 DelTask (Task/MyTask/TaskList, TaskQuery; TaskPub edit = delete + add again).
create function DelTask(TaskSid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int; total int := 0;
begin
  delete from TaskExecute where TaskSid = DelTask.TaskSid;
  get diagnostics n = row_count; total := total + n;
  delete from TaskAnswer where TaskSid = DelTask.TaskSid;
  get diagnostics n = row_count; total := total + n;
  delete from TaskCheck where TaskSid = DelTask.TaskSid;
  get diagnostics n = row_count; total := total + n;
  delete from TaskSubscibe where TaskSid = DelTask.TaskSid;
  get diagnostics n = row_count; total := total + n;
  delete from TaskComment where TaskSid = DelTask.TaskSid;
  get diagnostics n = row_count; total := total + n;
  delete from Task where Sid = DelTask.TaskSid;
  get diagnostics n = row_count; total := total + n;
  return total;
end $$;

-- 12 DelVItem (Communion/Inquiry/ItemList): a poll option and its votes.
create function DelVItem(Sid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int; total int := 0;
begin
  delete from VItemDetail where ItemSid = DelVItem.Sid;
  get diagnostics n = row_count; total := total + n;
  delete from VItem where Sid = DelVItem.Sid;
  get diagnostics n = row_count; total := total + n;
  return total;
end $$;

-- 13-16 Stuff/WorkAttend/ClearData: delete the records of a period. @fdate is the first day as the
-- user typed it, @tdate the last day plus ' 23:59:59'. An empty or unreadable date counts as
-- 1900-01-01 (as SQL Server reads ''), so an empty end date deletes nothing.
-- Attendance by WorkDate; going out, leave and business trips by PubDate (when they were entered;
-- their FromTime is free text).
create function DelWorkAttendN(fdate varchar, tdate varchar) returns integer
language sql as $$
  with d as (delete from Workattendn
              where WorkDate between oa_to_timestamp(fdate, timestamp '1900-01-01') and oa_to_timestamp(tdate, timestamp '1900-01-01')
              returning 1)
  select count(*)::int from d
$$;

create function DelWorkOut(fdate varchar, tdate varchar) returns integer
language sql as $$
  with d as (delete from WorkOut
              where PubDate between oa_to_timestamp(fdate, timestamp '1900-01-01') and oa_to_timestamp(tdate, timestamp '1900-01-01')
              returning 1)
  select count(*)::int from d
$$;

create function DelWorkLeave(fdate varchar, tdate varchar) returns integer
language sql as $$
  with d as (delete from WorkLeave
              where PubDate between oa_to_timestamp(fdate, timestamp '1900-01-01') and oa_to_timestamp(tdate, timestamp '1900-01-01')
              returning 1)
  select count(*)::int from d
$$;

create function DelWorkErrand(fdate varchar, tdate varchar) returns integer
language sql as $$
  with d as (delete from WorkErrand
              where PubDate between oa_to_timestamp(fdate, timestamp '1900-01-01') and oa_to_timestamp(tdate, timestamp '1900-01-01')
              returning 1)
  select count(*)::int from d
$$;

-- 17 DeleteFlow (Documents/FormMng/FlowList): a flow with its steps and their approvers.
create function DeleteFlow(Sid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int; total int := 0;
begin
  delete from FlowStepPerson where StepSid in (select s.Sid from FlowStep s where s.FlowSid = DeleteFlow.Sid);
  get diagnostics n = row_count; total := total + n;
  delete from FlowStep where FlowSid = DeleteFlow.Sid;
  get diagnostics n = row_count; total := total + n;
  delete from Flow where Sid = DeleteFlow.Sid;
  get diagnostics n = row_count; total := total + n;
  return total;
end $$;

-- 18 EditNdType (NetDisk/Type/TypePub, edit): rename a net-disk type (and its menu entry).
create function EditNdType(pi_Sid int, ps_Name varchar) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int;
begin
  update NdType set Name = EditNdType.ps_Name where Sid = EditNdType.pi_Sid;
  get diagnostics n = row_count;
  update SysModule set Name = EditNdType.ps_Name
   where ModuleCode = (select t.ModuleCode from NdType t where t.Sid = EditNdType.pi_Sid)
     and ModuleCode like '005001___';
  return n;
end $$;

-- 19 InsertNdType (NetDisk/Type/TypePub, new): add a net-disk type unless the name exists.
-- pi_Result 1 = saved, 0 = not saved; ps_Message says why.
-- Each type gets the menu code 005001nnn (NdType.ModuleCode): a SysModule entry under 005001 that
-- opens NetDisk/File/FileList.aspx?TypeSid=<Sid>, granted to every rule that holds 005001 (it shows
-- in the menu after the next login, when the permission cookie is rebuilt).
create function InsertNdType(ps_Name varchar, out pi_Result bigint, out ps_Message varchar)
language plpgsql as $$
#variable_conflict use_column
declare v_sid int; v_code varchar(20); v_next int;
begin
  if InsertNdType.ps_Name is null or trim(InsertNdType.ps_Name) = '' then
    pi_Result := 0; ps_Message := '类型名称不能为空'; return;
  end if;
  if exists (select 1 from NdType t where lower(trim(t.Name)) = lower(trim(InsertNdType.ps_Name))) then
    pi_Result := 0; ps_Message := '该类型已存在'; return;
  end if;
  select coalesce(max(substr(m.ModuleCode, 7, 3)::int), 0) + 1 into v_next
    from SysModule m where m.ModuleCode ~ '^005001[0-9]{3}$';
  v_code := '005001' || lpad(v_next::text, 3, '0');
  insert into NdType (Name, ModuleCode) values (trim(InsertNdType.ps_Name), v_code) returning Sid into v_sid;
  insert into SysModule (ModuleCode, Name, Url)
  values (v_code, trim(InsertNdType.ps_Name), 'NetDisk/File/FileList.aspx?TypeSid=' || v_sid);
  insert into SysRuleModule (RuleSid, ModuleCode)
  select distinct r.RuleSid, v_code from SysRuleModule r where r.ModuleCode = '005001';
  pi_Result := 1; ps_Message := '保存成功';
end $$;

-- 20 GetAttendDetail (DeskTop/Attendance/AttendView): one day's clock-in/out record.
-- AttendN = AttendTimeN + ' ' + status (1 正常, 2 迟到, 3 早退), as in AttendList; NULL when the
-- slot is not registered.
create function GetAttendDetail(Sid int)
returns table(UserSid int, WorkDate timestamp,
              Attend1 text, Attend2 text, Attend3 text, Attend4 text, Attend5 text, Attend6 text,
              AttendMemo1 varchar, AttendMemo2 varchar, AttendMemo3 varchar,
              AttendMemo4 varchar, AttendMemo5 varchar, AttendMemo6 varchar)
language plpgsql stable as $$
#variable_conflict use_column
begin
  return query
  select w.UserSid, w.WorkDate,
    w.AttendTime1 || ' ' || case w.AttendStatus1 when 1 then '正常' when 2 then '迟到' when 3 then '早退' end,
    w.AttendTime2 || ' ' || case w.AttendStatus2 when 1 then '正常' when 2 then '迟到' when 3 then '早退' end,
    w.AttendTime3 || ' ' || case w.AttendStatus3 when 1 then '正常' when 2 then '迟到' when 3 then '早退' end,
    w.AttendTime4 || ' ' || case w.AttendStatus4 when 1 then '正常' when 2 then '迟到' when 3 then '早退' end,
    w.AttendTime5 || ' ' || case w.AttendStatus5 when 1 then '正常' when 2 then '迟到' when 3 then '早退' end,
    w.AttendTime6 || ' ' || case w.AttendStatus6 when 1 then '正常' when 2 then '迟到' when 3 then '早退' end,
    w.AttendMemo1, w.AttendMemo2, w.AttendMemo3, w.AttendMemo4, w.AttendMemo5, w.AttendMemo6
  from Workattendn w where w.Sid = GetAttendDetail.Sid;
end $$;

-- 21 GetDocByPath (Documents/FormMng/DocApprove?Sid=<FlowPath.Sid>): the document of a path row.
-- A composite type because the input @Sid and the result column Sid share a name.
create type GetDocByPath_Result as (
  Sid int,
  Title varchar(255),
  IsUrgent int,
  FlowSid int,
  StepSid int,
  IsSave int,
  IsEnd int,
  UserSid int,
  Attachment text,
  PubDate timestamp,
  PathSid int,
  IsApprove int
);

create function GetDocByPath(Sid int) returns setof GetDocByPath_Result
language plpgsql stable as $$
#variable_conflict use_column
begin
  return query
  select d.Sid, d.Title, d.IsUrgent, d.FlowSid, d.StepSid, d.IsSave, d.IsEnd, d.UserSid,
         d.Attachment, d.PubDate, p.Sid, p.IsApprove
    from FlowDoc d join FlowPath p on p.DocSid = d.Sid
   where p.Sid = GetDocByPath.Sid;
end $$;

-- 22 GetDocNowStep (FlowParent.GetNowStep): the action name of the document's current step.
create function GetDocNowStep(DocSid int) returns table(Name varchar)
language plpgsql stable as $$
#variable_conflict use_column
begin
  return query
  select coalesce(a.Name, '')::varchar
    from FlowDoc d join FlowStep s on s.Sid = d.StepSid
    left join FlowAction a on a.Sid = s.ActionSid
   where d.Sid = GetDocNowStep.DocSid;
end $$;

-- 23 GetDocPath (FlowParent.GetPathList): the steps of the document's flow in route order
-- (Sid = FlowStep.Sid, compared with FlowPath.StepSid; Name = the step's action).
create function GetDocPath(DocSid int) returns table(Sid int, Name varchar, Num int)
language plpgsql stable as $$
#variable_conflict use_column
begin
  return query
  select s.Sid, coalesce(a.Name, '')::varchar, s.Num
    from FlowDoc d join FlowStep s on s.FlowSid = d.FlowSid
    left join FlowAction a on a.Sid = s.ActionSid
   where d.Sid = GetDocPath.DocSid
   order by s.Num, s.Sid;
end $$;

-- 24 GetFlowDoc (Documents/FormMng/MyApplyList): the user's own documents, newest first.
create function GetFlowDoc(UserSid int)
returns table(Sid int, Title varchar, IsUrgent int, FlowSid int, StepSid int, IsSave int, IsEnd int,
              Attachment text, PubDate timestamp)
language plpgsql stable as $$
#variable_conflict use_column
begin
  return query
  select d.Sid, d.Title, d.IsUrgent, d.FlowSid, d.StepSid, d.IsSave, d.IsEnd, d.Attachment, d.PubDate
    from FlowDoc d where d.UserSid = GetFlowDoc.UserSid
   order by d.Sid desc;
end $$;

-- 25 GetFlowList (Documents/FormMng/NewSel): the flows of a type a user may start, in two result
-- sets that the page merges: 1) the fixed flows (IsFix=1, defined in FlowList), 2) the user's own
-- flows (IsFix=0, made in FlowPPub with UserSid = the user). @TypeSid -1 = every type.
-- Each cursor is one result set (read them inside a transaction).
create function GetFlowList(UserSid int, TypeSid int) returns setof refcursor
language plpgsql as $$
#variable_conflict use_column
declare c1 refcursor; c2 refcursor;
begin
  open c1 for
    select f.Name, f.Sid from Flow f
     where f.IsFix = 1 and (GetFlowList.TypeSid = -1 or f.TypeSid = GetFlowList.TypeSid)
     order by f.Sid;
  return next c1;
  open c2 for
    select f.Name, f.Sid from Flow f
     where coalesce(f.IsFix, 0) <> 1 and f.UserSid = GetFlowList.UserSid
       and (GetFlowList.TypeSid = -1 or f.TypeSid = GetFlowList.TypeSid)
     order by f.Sid;
  return next c2;
end $$;

-- 26 GetFormList (Documents/FormMng/FormList, FlowPPub): the form templates of a type (-1 = all).
create function GetFormList(TypeSid int) returns table(Sid int, Name varchar)
language plpgsql stable as $$
#variable_conflict use_column
begin
  return query
  select f.Sid, f.Name from FormD f
   where GetFormList.TypeSid = -1 or f.TypeSid = GetFormList.TypeSid
   order by f.Sid;
end $$;

-- 27 GetNetBoardMsg (Communion/NetMeeting/Chat, polled): the board's messages after the user's
-- LastChatSid that the user may see (public, to or from the user by name, or notices).
create function GetNetBoardMsg(BoardSid int, UserSid int)
returns table(Sid int, FromUser varchar, ToUser varchar, Content text, Act varchar, Face varchar,
              Font varchar, Color varchar, IsPublic int, PubTime timestamp)
language plpgsql stable as $$
#variable_conflict use_column
declare v_last int; v_name varchar(255);
begin
  select coalesce(max(m.LastChatSid), 0) into v_last from NetBoardmaster m
   where m.BoardSid = GetNetBoardMsg.BoardSid and m.UserSid = GetNetBoardMsg.UserSid;
  select p.Name into v_name from PerInfo p where p.Usersid = GetNetBoardMsg.UserSid order by p.Sid limit 1;
  return query
  select c.Sid, c.FromUser, c.ToUser, c.Content, c.Act, c.Face, c.Font, c.Color, c.IsPublic, c.PubTime
    from NetChat c
   where c.BoardSid = GetNetBoardMsg.BoardSid and c.Sid > coalesce(v_last, 0)
     and (coalesce(c.IsPublic, 1) = 1 or coalesce(c.FromUser, '') = ''
          or c.ToUser = v_name or c.FromUser = v_name)
   order by c.Sid;
end $$;

-- 28 GetNetOnlineNum (Communion/NetMeeting/Index): how many are in the meeting (Rows[0][0]).
create function GetNetOnlineNum(BoardSid int) returns table(OnlineNum int)
language plpgsql stable as $$
#variable_conflict use_column
begin
  return query
  select count(*)::int from NetBoardmaster m
   where m.BoardSid = GetNetOnlineNum.BoardSid and m.IsOnline = 1;
end $$;

-- 29 GetPassFlowDoc (Documents/FormMng/MyPassList): the documents that reached the user as an
-- approver (a FlowPath row for the user), one row each, newest first. Sid/Title/Name (flow)/
-- UserSid (applicant)/PubDate are what the page shows; PathSid (the user's FlowPath row, the
-- pending one if any) and IsApprove (0 = waiting for the user) are there for a link to
-- DocApprove.aspx?Sid=<PathSid>.
create type GetPassFlowDoc_Result as (
  Sid int,
  Title varchar(255),
  Name varchar(255),
  UserSid int,
  PubDate timestamp,
  IsUrgent int,
  IsEnd int,
  StepSid int,
  PathSid int,
  IsApprove int
);

create function GetPassFlowDoc(UserSid int) returns setof GetPassFlowDoc_Result
language plpgsql stable as $$
#variable_conflict use_column
begin
  return query
  select x.Sid, x.Title, x.Name, x.UserSid, x.PubDate, x.IsUrgent, x.IsEnd, x.StepSid, x.PathSid, x.IsApprove
    from (select distinct on (d.Sid)
                 d.Sid, d.Title, f.Name, d.UserSid, d.PubDate, d.IsUrgent, d.IsEnd, d.StepSid,
                 p.Sid as PathSid, p.IsApprove
            from FlowPath p join FlowDoc d on d.Sid = p.DocSid
            left join Flow f on f.Sid = d.FlowSid
           where p.UserSid = GetPassFlowDoc.UserSid
           order by d.Sid, coalesce(p.IsApprove, 0), p.Sid desc) x
   order by x.Sid desc;
end $$;

-- 30 InsertFlowDoc (Documents/FormMng/Savedc2, new document): returns the new Sid as a result set
-- (Tables[0].Rows[0][0]). The document starts at the first step of its flow (lowest Num; the page
-- passes the step's ActionSid as @StepSid, which is kept only if the flow has no step).
-- @IsSave 1 = draft, 0 = sent (the page then calls InsertFlowPath).
create function InsertFlowDoc(Title varchar, Urgent int, FlowSid int, StepSid int, IsSave int,
                              UserSid int, Content bytea, Attachment varchar)
returns table(Sid int)
language plpgsql as $$
#variable_conflict use_column
declare v_sid int;
begin
  insert into FlowDoc (Title, IsEnd, IsUrgent, FlowSid, StepSid, UserSid, IsSave, Attachment, PubDate, Content)
  values (InsertFlowDoc.Title, 0, coalesce(InsertFlowDoc.Urgent, 0), InsertFlowDoc.FlowSid,
          coalesce(oa_first_step(InsertFlowDoc.FlowSid), InsertFlowDoc.StepSid),
          InsertFlowDoc.UserSid, coalesce(InsertFlowDoc.IsSave, 1), coalesce(InsertFlowDoc.Attachment, ''),
          now(), InsertFlowDoc.Content)
  returning FlowDoc.Sid into v_sid;
  return query select v_sid;
end $$;

-- 31 InsertFlowForm (Documents/FormMng/Savedc with ?Type=): a new form template.
create function InsertFlowForm(name varchar, TypeSid int, file bytea) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int;
begin
  insert into FormD (Name, TypeSid, Des)
  values (coalesce(InsertFlowForm.name, ''), InsertFlowForm.TypeSid, InsertFlowForm.file);
  get diagnostics n = row_count;
  return n;
end $$;

-- 32 InsertFlowPath (DocList / MyApplyList send, Savedc2 with IsSave=0): the document is sent;
-- it is marked sent (IsSave=0), put on its current step (or the first step of its flow) and gets
-- one FlowPath row per approver of that step. @AUserSid (the sender) is not stored: FlowDoc.UserSid
-- already names the applicant. @FlowSid is used only when the document has no flow; it may be ''.
create function InsertFlowPath(DocSid int, AUserSid int, FlowSid varchar) returns integer
language plpgsql as $$
#variable_conflict use_column
declare v_flow int; v_step int; v_ok boolean;
begin
  select d.FlowSid, d.StepSid into v_flow, v_step from FlowDoc d where d.Sid = InsertFlowPath.DocSid;
  if not found then
    return 0;
  end if;
  if v_flow is null and InsertFlowPath.FlowSid ~ '^\s*\d+\s*$' then
    v_flow := trim(InsertFlowPath.FlowSid)::int;
  end if;
  select exists (select 1 from FlowStep s where s.Sid = v_step and s.FlowSid = v_flow) into v_ok;
  if not v_ok then
    v_step := oa_first_step(v_flow);
  end if;
  update FlowDoc set IsSave = 0, FlowSid = v_flow, StepSid = coalesce(v_step, StepSid)
   where Sid = InsertFlowPath.DocSid;
  if v_step is null then
    return 0;
  end if;
  return oa_add_step_path(InsertFlowPath.DocSid, v_step);
end $$;

-- 33 SendFlowDoc (DocList / MyApplyList, ope=send): a draft is submitted: IsSave=0, at the first
-- step of its flow, PubDate now. A document already sent is left as it is.
create function SendFlowDoc(Sid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int;
begin
  update FlowDoc set IsSave = 0, IsEnd = 0, PubDate = now(),
         StepSid = coalesce(oa_first_step(FlowSid), StepSid)
   where Sid = SendFlowDoc.Sid and coalesce(IsSave, 1) <> 0;
  get diagnostics n = row_count;
  return n;
end $$;

-- 34 SetMsgPos (Communion/NetMeeting/ChatRoom, a legacy chat page; it passes a user name, not a
-- Sid): moves the user's read position to the newest message of every board the user is online
-- in. The name is matched against UserInfo.Username and PerInfo.Name.
create function SetMsgPos(username varchar) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int;
begin
  update NetBoardmaster m
     set LastChatSid = coalesce((select max(c.Sid) from NetChat c where c.BoardSid = m.BoardSid), 0)
   where m.IsOnline = 1
     and m.UserSid in (select u.Sid from UserInfo u where u.Username = SetMsgPos.username
                       union select p.Usersid from PerInfo p where p.Name = SetMsgPos.username);
  get diagnostics n = row_count;
  return n;
end $$;

-- 35 UpdateBbsItemTop (Communion/Bbs/TopicView, ope=top).
create function UpdateBbsItemTop(Sid int, IsTop int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int;
begin
  update BbsItem set IsTop = UpdateBbsItemTop.IsTop where Sid = UpdateBbsItemTop.Sid;
  get diagnostics n = row_count;
  return n;
end $$;

-- 36 UpdateFlowDoc (Documents/FormMng/Savedc2, edit): returns the document's Sid as a result set
-- (Tables[0].Rows[0][0]); no row when there is no such document.
create function UpdateFlowDoc(Title varchar, Urgent int, Content bytea, Sid int, Attachment varchar)
returns table(DocSid int)
language plpgsql as $$
#variable_conflict use_column
declare v_sid int;
begin
  update FlowDoc set Title = UpdateFlowDoc.Title, IsUrgent = coalesce(UpdateFlowDoc.Urgent, 0),
         Content = UpdateFlowDoc.Content, Attachment = coalesce(UpdateFlowDoc.Attachment, '')
   where Sid = UpdateFlowDoc.Sid
  returning FlowDoc.Sid into v_sid;
  if v_sid is not null then
    return query select v_sid;
  end if;
end $$;

-- 37 UpdateFlowForm (Documents/FormMng/Savedc without ?Type=; Documents/Savedc passes only @Sid
-- and @file): store the edited template; the name changes only when one is given.
create function UpdateFlowForm(Sid int, file bytea, name varchar default null) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int;
begin
  update FormD set Des = coalesce(UpdateFlowForm.file, Des),
         Name = coalesce(nullif(UpdateFlowForm.name, ''), Name)
   where Sid = UpdateFlowForm.Sid;
  get diagnostics n = row_count;
  return n;
end $$;

-- 38 UpdateMeetingSubscibe (Meeting/MeetingRead): the user has read the meeting notice, in every
-- role the user has in it (attendee, checker, executor).
create function UpdateMeetingSubscibe(MeetingSid int, UserSid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int; total int := 0;
begin
  update MeetingAnswer set IsRead = 1
   where MeetingSid = UpdateMeetingSubscibe.MeetingSid and UserSid = UpdateMeetingSubscibe.UserSid;
  get diagnostics n = row_count; total := total + n;
  update MeetingCheck set IsRead = 1
   where MeetingSid = UpdateMeetingSubscibe.MeetingSid and UserSid = UpdateMeetingSubscibe.UserSid;
  get diagnostics n = row_count; total := total + n;
  update MeetingExecute set IsRead = 1
   where MeetingSid = UpdateMeetingSubscibe.MeetingSid and UserSid = UpdateMeetingSubscibe.UserSid;
  get diagnostics n = row_count; total := total + n;
  return total;
end $$;

-- 39 UpdateNdPopedom (NetDisk/Directory/DirectoryPub, edit): clear a folder's rights; the page
-- adds the chosen users again right after.
create function UpdateNdPopedom(DirSid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int;
begin
  delete from NdPopedom where DirSid = UpdateNdPopedom.DirSid;
  get diagnostics n = row_count;
  return n;
end $$;

-- 40 UpdateNetBoardMsg (Chat, after each poll): the user has read up to the board's newest message.
create function UpdateNetBoardMsg(BoardSid int, UserSid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int;
begin
  update NetBoardmaster
     set LastChatSid = coalesce((select max(c.Sid) from NetChat c where c.BoardSid = UpdateNetBoardMsg.BoardSid), 0)
   where BoardSid = UpdateNetBoardMsg.BoardSid and UserSid = UpdateNetBoardMsg.UserSid;
  get diagnostics n = row_count;
  return n;
end $$;

-- 41 UpdateNetBoardStatus (Communion/NetMeeting/Index ?open=0|1): open or close a meeting room.
create function UpdateNetBoardStatus(Sid int, IsOpen int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int;
begin
  update NetBoard set IsOpen = UpdateNetBoardStatus.IsOpen where Sid = UpdateNetBoardStatus.Sid;
  get diagnostics n = row_count;
  return n;
end $$;

-- 42 UpdateNetLogout (Chat, on leaving): the user is offline; a notice "<name> 离开了会议室".
create function UpdateNetLogout(BoardSid int, UserSid int, UserName varchar) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int;
begin
  update NetBoardmaster set IsOnline = 0
   where BoardSid = UpdateNetLogout.BoardSid and UserSid = UpdateNetLogout.UserSid and IsOnline = 1;
  get diagnostics n = row_count;
  if n > 0 then
    insert into NetChat (FromUser, ToUser, Content, Act, Face, Font, Color, IsPublic, BoardSid, PubTime)
    values ('', '', coalesce(UpdateNetLogout.UserName, '') || ' 离开了会议室', '', '', '12px', 'FF0000', 1,
            UpdateNetLogout.BoardSid, now());
  end if;
  update NetBoard set OnlineNum = (select count(*) from NetBoardmaster m
                                    where m.BoardSid = UpdateNetLogout.BoardSid and m.IsOnline = 1)
   where Sid = UpdateNetLogout.BoardSid;
  return n;
end $$;

-- 43 UpdateNetOver (Chat, the master ends the meeting): the room closes and everyone is offline.
create function UpdateNetOver(BoardSid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int; total int := 0;
begin
  update NetBoard set IsOpen = 0, OnlineNum = 0 where Sid = UpdateNetOver.BoardSid;
  get diagnostics n = row_count; total := total + n;
  update NetBoardmaster set IsOnline = 0 where BoardSid = UpdateNetOver.BoardSid and IsOnline = 1;
  get diagnostics n = row_count; total := total + n;
  insert into NetChat (FromUser, ToUser, Content, Act, Face, Font, Color, IsPublic, BoardSid, PubTime)
  values ('', '', '会议已结束', '', '', '12px', 'FF0000', 1, UpdateNetOver.BoardSid, now());
  return total;
end $$;

-- 44 UpdateNetUserInfo (Communion/NetMeeting/Index, joining a room): the user is online (a
-- NetBoardmaster row is added if missing), reads from now on, and a notice "<name> 进入了会议室".
create function UpdateNetUserInfo(BoardSid int, UserSid int, UserName varchar) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int; v_last int;
begin
  select coalesce(max(c.Sid), 0) into v_last from NetChat c where c.BoardSid = UpdateNetUserInfo.BoardSid;
  update NetBoardmaster set IsOnline = 1, LastChatSid = v_last
   where BoardSid = UpdateNetUserInfo.BoardSid and UserSid = UpdateNetUserInfo.UserSid;
  get diagnostics n = row_count;
  if n = 0 then
    insert into NetBoardmaster (BoardSid, UserSid, IsMaster, IsOnline, LastChatSid)
    values (UpdateNetUserInfo.BoardSid, UpdateNetUserInfo.UserSid, 0, 1, v_last);
    n := 1;
  end if;
  insert into NetChat (FromUser, ToUser, Content, Act, Face, Font, Color, IsPublic, BoardSid, PubTime)
  values ('', '', coalesce(UpdateNetUserInfo.UserName, '') || ' 进入了会议室', '', '', '12px', 'FF0000', 1,
          UpdateNetUserInfo.BoardSid, now());
  update NetBoard set OnlineNum = (select count(*) from NetBoardmaster m
                                    where m.BoardSid = UpdateNetUserInfo.BoardSid and m.IsOnline = 1)
   where Sid = UpdateNetUserInfo.BoardSid;
  return n;
end $$;

-- 45 UpdatePathComment (Documents/FormMng/Savedc3, from DocApprove): the approver of FlowPath
-- @Sid approves with a comment, an attachment and the edited document (which becomes the
-- document's content). When the step is complete (IsJoin=1: every approver of the step has
-- approved; otherwise this one approval) the document moves to the next step (next Num) and its
-- approvers get FlowPath rows; after the last step, or a step marked IsEnd=1, the document ends
-- (FlowDoc.IsEnd=1). Returns 1 when the path row exists.
create function UpdatePathComment(Sid int, Comment text, Attachment varchar, Content bytea) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int; v_doc int; v_step int; v_flow int; v_join int; v_isend int; v_num int; v_next int;
begin
  update FlowPath set Comment = coalesce(UpdatePathComment.Comment, ''),
         Attachment = coalesce(UpdatePathComment.Attachment, ''),
         Content = UpdatePathComment.Content, IsApprove = 1, PubDate = now()
   where Sid = UpdatePathComment.Sid
  returning FlowPath.DocSid, FlowPath.StepSid into v_doc, v_step;
  get diagnostics n = row_count;
  if n = 0 then
    return 0;
  end if;
  if UpdatePathComment.Content is not null and length(UpdatePathComment.Content) > 0 then
    update FlowDoc set Content = UpdatePathComment.Content where Sid = v_doc;
  end if;
  select s.FlowSid, coalesce(s.IsJoin, 0), coalesce(s.IsEnd, 0), s.Num
    into v_flow, v_join, v_isend, v_num
    from FlowStep s where s.Sid = v_step;
  if v_join = 1 and exists (select 1 from FlowPath p where p.DocSid = v_doc and p.StepSid = v_step
                                                       and coalesce(p.IsApprove, 0) = 0) then
    return n;
  end if;
  if not exists (select 1 from FlowDoc d where d.Sid = v_doc and d.StepSid = v_step and coalesce(d.IsEnd, 0) = 0) then
    return n;
  end if;
  if v_isend = 0 and v_flow is not null then
    select s.Sid into v_next from FlowStep s
     where s.FlowSid = v_flow and (s.Num > v_num or (s.Num = v_num and s.Sid > v_step))
     order by s.Num, s.Sid limit 1;
  end if;
  if v_next is null then
    update FlowDoc set IsEnd = 1 where Sid = v_doc;
  else
    update FlowDoc set StepSid = v_next where Sid = v_doc;
    perform oa_add_step_path(v_doc, v_next);
  end if;
  return n;
end $$;

-- 46 UpdateTaskApply (Task/MyTask/TaskListW; the page checked the user is the person in charge):
-- the executor reports the task done: IsComplete 0 (未完成) -> 1 (待验收).
create function UpdateTaskApply(TaskSid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int;
begin
  update Task set IsComplete = 1 where Sid = UpdateTaskApply.TaskSid and coalesce(IsComplete, 0) = 0;
  get diagnostics n = row_count;
  return n;
end $$;

-- 47 UpdateTaskDraw (Task/MyTask/TaskListL): claim a task (TaskExecute.IsRead 0 -> 1; the task then
-- shows in TaskListW). 0 when it was already claimed.
create function UpdateTaskDraw(TaskSid int, UserSid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int;
begin
  update TaskExecute set IsRead = 1
   where TaskSid = UpdateTaskDraw.TaskSid and UserSid = UpdateTaskDraw.UserSid and coalesce(IsRead, 0) = 0;
  get diagnostics n = row_count;
  return n;
end $$;

-- 48 UpdateTaskSubscibe (Task/MyTask/TaskRead?type=...): a subscriber has read the task.
create function UpdateTaskSubscibe(TaskSid int, UserSid int) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int;
begin
  update TaskSubscibe set IsRead = 1
   where TaskSid = UpdateTaskSubscibe.TaskSid and UserSid = UpdateTaskSubscibe.UserSid;
  get diagnostics n = row_count;
  return n;
end $$;

-- 49 UserLogout (ChatRoom, the legacy chat page, on leaving; passes a user name): the user is
-- offline in every room. The name is matched against UserInfo.Username and PerInfo.Name.
create function UserLogout(username varchar) returns integer
language plpgsql as $$
#variable_conflict use_column
declare n int;
begin
  update NetBoardmaster m set IsOnline = 0
   where m.IsOnline = 1
     and m.UserSid in (select u.Sid from UserInfo u where u.Username = UserLogout.username
                       union select p.Usersid from PerInfo p where p.Name = UserLogout.username);
  get diagnostics n = row_count;
  update NetBoard b set OnlineNum = (select count(*) from NetBoardmaster m
                                      where m.BoardSid = b.Sid and m.IsOnline = 1);
  return n;
end $$;
