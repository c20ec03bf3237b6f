namespace CovnerToSystem.BLL
{
    /// <summary>
    /// 业务逻辑类:member
    /// </summary>
    public class member
    {
        private readonly DAL.member dal = new DAL.member();

        public bool IsConnect()
        {
            return dal.IsConnect();
        }
        public bool Exists(string memberName)
        {
            return dal.Exists(memberName);
        }
        public int Add(Model.member model)
        {
            return dal.Add(model);
        }
        public Model.member GetModel(string memberName)
        {
            return dal.GetModel(memberName);
        }
        public string GetEndTime(int id)
        {
            return dal.GetEndTime(id);
        }
        public System.Data.DataSet GetList_Adver()
        {
            return dal.GetList_Adver();
        }
    }
}
