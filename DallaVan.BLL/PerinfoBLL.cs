/*
 * Gives pages the add, edit, delete, get and list operations for PerInfo records. Each constructor
 * builds a PerinfoDAL over the inherited curDBOperater. The CRUD methods, including AddId, forward
 * to it and rethrow its exceptions. Each Query method writes one condition into the inherited
 * Filter. The int columns get equality. Every string column, including Birthday, Height and
 * JoinDate, gets a wildcard substring match. GetList names all the columns and the PerInfo table
 * for base.CommonGetList. Dispose nulls the DAL.
 */
namespace DallaVan.BLL
{
	using System;
	using DallaVan.DAL;
	using DallaVan.Lib;
	using DallaVan.Model;
	using System.Web.UI;
	using System.Data;	
	
	public class PerinfoBLL:BaseBusiness	
	{
		
		public PerinfoBLL(Page page):base(page)
		{
			// The base constructor runs first, so curDBOperater is ready when the DAL receives it.
			db=new PerinfoDAL(curDBOperater);	
		}
		public PerinfoBLL(Page page,DBOperate oper):base(page,oper)
		{
			db=new PerinfoDAL(curDBOperater);	
		}
		private PerinfoDAL db=null;
        private string MODULE_NAME = "员工档案";
        /// <summary>
        /// Hides the base Dispose. Each CRUD method dereferences db, so each throws
        /// NullReferenceException after this.
        /// </summary>
        public new void Dispose()
		{
			base.Dispose();
			if(db!=null)
			{
				db=null;
			}
		}
		
		#region CRUD方法
		
		/// <summary>
		/// 增加新记录
		/// </summary>
		/// <param name=''>Perinfo</param>
		/// <returns>true  成功  false  失败</returns>
		public bool Add(Perinfo detail)
		{
			bool ret=false;
			try{
				// A DAL exception is rethrown, so false is returned only when the DAL reports
				// false.
				ret= db.Add(detail);
			}
			catch(Exception ex)
			{			
				 throw ex;
			}  
			finally
			{
			} 
			return ret;
		}
		
		/// <summary>
		/// 增加新记录
		/// </summary>
		/// <param name=''>Perinfo</param>
		/// <returns>自增id</returns>
		public int AddId(Perinfo detail)
		{
			int ret=0;
			try{
				// Returns the DAL's int result. Because exceptions are rethrown, the 0 default is
				// only seen if the DAL returns 0.
				ret= db.AddId(detail);  
			}
			catch(Exception ex)
			{			
				 throw ex;
			}  
			finally
			{
			} 
			return ret;
		}
		
		/// <summary>
		/// 修改记录
		/// </summary>
		/// <param name=''>Perinfo</param>
		/// <returns>true  成功  false  失败</returns>
		public bool Edit(Perinfo detail)
		{
			bool ret =false;
			try{
				ret= db.Edit(detail);
			}
			catch(Exception ex)
			{			
				 throw ex;
			}  
			finally
			{
			} 
			return ret;
		}
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <returns>true  成功  false  失败</returns>
        public bool Delete(int Sid)
        {
            bool ret = false;
            try
            {
                // The DAL decides the outcome. Its exceptions propagate and its boolean is
                // returned.
                ret = db.Delete(Sid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return ret;
        }
        
		/// <summary>
		/// 显示一条记录
		/// </summary>
		/// <returns>Perinfo:记录， 如果没有找到，则为null</returns>
		public Perinfo Get(int Sid)
		{
			Perinfo ret=null;
			try{
				// A failed lookup propagates. The null default is returned only when the DAL
				// returns null.
				ret= db.Get(Sid);
			}
			catch(Exception ex)
			{			
				 throw ex;
			} 
			finally
			{
			} 
			return ret;
		}
		
		#endregion
		
		
		/// <returns>符合条件的记录的DataTable 表格</returns>
		 public new DataTable GetList()
		 {
			// This column list and the table are reassigned on every call, so the list always
			// reads these columns from PerInfo.
			this.DBFieldList="Sid,Name,Sex,Marry,Birthday,Height,Weight,NatPlace,Hukoup,Hukouc,Cardtype,Cardno,Healthy,BloodType,Polity,Ability,Photo,Intro,DepartSid,DutySid,JoinDate,IsActive,Usersid,Nation";
			this.DBTable="PerInfo";
			return base.CommonGetList();
		}
		public void QuerySid(int Sid)
		{
			this.Filter="Sid= "+Sid;
		}

		public void QueryName(string Name)
		{
			if(Name !=null&&Name.Trim()!="")
			{
				// Null or whitespace-only names leave Filter as it was. The untrimmed value passes
				// through StringUtils.ToSQL and is matched anywhere in the name, so "Li" matches
				// any name containing "Li".
				this.Filter="Name like '%"+StringUtils.ToSQL(Name)+"%'";	
			}
		}

		public void QuerySex(string Sex)
		{
			if(Sex !=null&&Sex.Trim()!="")
			{
				this.Filter="Sex like '%"+StringUtils.ToSQL(Sex)+"%'";	
			}
		}

		public void QueryMarry(string Marry)
		{
			if(Marry !=null&&Marry.Trim()!="")
			{
				this.Filter="Marry like '%"+StringUtils.ToSQL(Marry)+"%'";	
			}
		}

		public void QueryBirthday(string Birthday)
		{
			if(Birthday !=null&&Birthday.Trim()!="")
			{
				// Birthday is taken as a string and matched as a substring, so a partial value
				// also matches longer stored values that contain it.
				this.Filter="Birthday like '%"+StringUtils.ToSQL(Birthday)+"%'";	
			}
		}

		public void QueryHeight(string Height)
		{
			if(Height !=null&&Height.Trim()!="")
			{
				// Height and Weight are strings here, so a search for "7" matches any stored
				// height containing that digit.
				this.Filter="Height like '%"+StringUtils.ToSQL(Height)+"%'";	
			}
		}

		public void QueryWeight(string Weight)
		{
			if(Weight !=null&&Weight.Trim()!="")
			{
				this.Filter="Weight like '%"+StringUtils.ToSQL(Weight)+"%'";	
			}
		}

		public void QueryNatPlace(string NatPlace)
		{
			if(NatPlace !=null&&NatPlace.Trim()!="")
			{
				this.Filter="NatPlace like '%"+StringUtils.ToSQL(NatPlace)+"%'";	
			}
		}

		public void QueryHukoup(string Hukoup)
		{
			if(Hukoup !=null&&Hukoup.Trim()!="")
			{
				this.Filter="Hukoup like '%"+StringUtils.ToSQL(Hukoup)+"%'";	
			}
		}

		public void QueryHukouc(string Hukouc)
		{
			if(Hukouc !=null&&Hukouc.Trim()!="")
			{
				this.Filter="Hukouc like '%"+StringUtils.ToSQL(Hukouc)+"%'";	
			}
		}

		public void QueryCardtype(string Cardtype)
		{
			if(Cardtype !=null&&Cardtype.Trim()!="")
			{
				this.Filter="Cardtype like '%"+StringUtils.ToSQL(Cardtype)+"%'";	
			}
		}

		public void QueryCardno(string Cardno)
		{
			if(Cardno !=null&&Cardno.Trim()!="")
			{
				// Cardno is a substring match too, so part of a number matches every record whose
				// number contains it.
				this.Filter="Cardno like '%"+StringUtils.ToSQL(Cardno)+"%'";	
			}
		}

		public void QueryHealthy(string Healthy)
		{
			if(Healthy !=null&&Healthy.Trim()!="")
			{
				this.Filter="Healthy like '%"+StringUtils.ToSQL(Healthy)+"%'";	
			}
		}

		public void QueryBloodType(string BloodType)
		{
			if(BloodType !=null&&BloodType.Trim()!="")
			{
				this.Filter="BloodType like '%"+StringUtils.ToSQL(BloodType)+"%'";	
			}
		}

		public void QueryPolity(string Polity)
		{
			if(Polity !=null&&Polity.Trim()!="")
			{
				this.Filter="Polity like '%"+StringUtils.ToSQL(Polity)+"%'";	
			}
		}

		public void QueryAbility(string Ability)
		{
			if(Ability !=null&&Ability.Trim()!="")
			{
				this.Filter="Ability like '%"+StringUtils.ToSQL(Ability)+"%'";	
			}
		}

		public void QueryPhoto(string Photo)
		{
			if(Photo !=null&&Photo.Trim()!="")
			{
				this.Filter="Photo like '%"+StringUtils.ToSQL(Photo)+"%'";	
			}
		}

		public void QueryIntro(string Intro)
		{
			if(Intro !=null&&Intro.Trim()!="")
			{
				this.Filter="Intro like '%"+StringUtils.ToSQL(Intro)+"%'";	
			}
		}

		public void QueryDepartSid(int DepartSid)
		{
			// Always sets Filter, even for 0. For example, DepartSid 4 gives "DepartSid= 4".
			this.Filter="DepartSid= "+DepartSid;
		}

		public void QueryDutySid(int DutySid)
		{
			this.Filter="DutySid= "+DutySid;
		}

		public void QueryJoinDate(string JoinDate)
		{
			if(JoinDate !=null&&JoinDate.Trim()!="")
			{
				// JoinDate is a string, so a partial date text matches every stored value that
				// contains it.
				this.Filter="JoinDate like '%"+StringUtils.ToSQL(JoinDate)+"%'";	
			}
		}

		public void QueryIsActive(int IsActive)
		{
			// Written as given with no range check. For example, 1 gives "IsActive= 1".
			this.Filter="IsActive= "+IsActive;
		}

		public void QueryUsersid(int Usersid)
		{
			// Filters on the Usersid column, spelled as in the GetList column list.
			this.Filter="Usersid= "+Usersid;
		}

		public void QueryNation(string Nation)
		{
			if(Nation !=null&&Nation.Trim()!="")
			{
				// Null or blank input leaves Filter unchanged. Otherwise the untrimmed text is
				// matched as a substring of Nation.
				this.Filter="Nation like '%"+StringUtils.ToSQL(Nation)+"%'";	
			}
		}
		
	}

}
