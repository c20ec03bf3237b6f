using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace CovnerToSystem.DAL
{
    /// <summary>
    /// 数据访问类:member, with the adverts and the VIP expiry that go with it.
    /// </summary>
    public class member
    {
        private static readonly string connectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;

        private static DataSet Query(string sql, params NpgsqlParameter[] cmdParms)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(cmdParms);
                DataSet ds = new DataSet();
                new NpgsqlDataAdapter(cmd).Fill(ds);
                return ds;
            }
        }
        /// <summary>
        /// 数据库是否连得上
        /// </summary>
        public bool IsConnect()
        {
            try
            {
                using (NpgsqlConnection conn = new NpgsqlConnection(connectionString))
                {
                    conn.Open();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 是否存在该用户名
        /// </summary>
        public bool Exists(string memberName)
        {
            DataSet ds = Query("select count(1) from member where memberName=@memberName", new NpgsqlParameter("@memberName", memberName));
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.member model)
        {
            DataSet ds = Query("insert into member(memberName,passWord,createTime,updateTime,enabled,qqName,phoneName,emailName) values (@memberName,@passWord,@createTime,@updateTime,@enabled,@qqName,@phoneName,@emailName) returning id",
                new NpgsqlParameter("@memberName", model.memberName),
                new NpgsqlParameter("@passWord", model.passWord),
                new NpgsqlParameter("@createTime", (object)model.createTime ?? DBNull.Value),
                new NpgsqlParameter("@updateTime", (object)model.updateTime ?? DBNull.Value),
                new NpgsqlParameter("@enabled", (object)model.enabled ?? DBNull.Value),
                new NpgsqlParameter("@qqName", (object)model.qqName ?? DBNull.Value),
                new NpgsqlParameter("@phoneName", (object)model.phoneName ?? DBNull.Value),
                new NpgsqlParameter("@emailName", (object)model.emailName ?? DBNull.Value));
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }
        /// <summary>
        /// 按用户名得到一个对象实体, null when there is none
        /// </summary>
        public Model.member GetModel(string memberName)
        {
            DataSet ds = Query("select id,memberName,passWord,enabled from member where memberName=@memberName", new NpgsqlParameter("@memberName", memberName));
            if (ds.Tables[0].Rows.Count == 0)
                return null;
            DataRow row = ds.Tables[0].Rows[0];
            Model.member model = new Model.member();
            model.id = Convert.ToInt32(row["id"]);
            model.memberName = row["membername"].ToString();
            model.passWord = row["password"].ToString();
            if (row["enabled"] != DBNull.Value)
                model.enabled = Convert.ToInt32(row["enabled"]);
            return model;
        }
        /// <summary>
        /// 会员的VIP有效期 (yyyy-MM-dd), "" when it has none in force
        /// </summary>
        public string GetEndTime(int id)
        {
            DataSet ds = Query("select to_char(max(endTime),'YYYY-MM-DD') from vip where memberId=@memberId and endTime>now()", new NpgsqlParameter("@memberId", id));
            return ds.Tables[0].Rows[0][0].ToString();
        }
        /// <summary>
        /// 获得广告列表
        /// </summary>
        public DataSet GetList_Adver()
        {
            return Query("select id,thumbnail from adver order by id");
        }
    }
}
