/*
 * Company data contract mixing list, DataTable and DataSet results. It offers lookups by name,
 * model, company, group and user, a role lookup by company id, and add, update, state and delete
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WMS.Model.SystemManage;

namespace WMS.IData.IBase
{
    public interface ICompany
    {
        List<CompanyModel> GetCompanytDataSet(string strComName, string strComShortName);
        DataTable GetCompanyData(String strComName, String strComShortName);
        DataTable GetCompanyData(CompanyModel model);
        DataTable GetRoleDataByComID(string com_id);
        DataTable GetChildrenNodeCompanyData(string user_id);
        /// <summary>
        /// There are two sets of writes: the Operate methods and CompanyDel return an int, while
        /// AddCompanyData, UpdateCompanyData, UpdateCompanyState and DeleteCompanyData return
        /// nothing.
        /// </summary>
        int OperateAddCompany(CompanyModel companyModel);
        int OperateUpdateCompany(CompanyModel companyModel);
        int CompanyDel(String com_id);
        string GetGroupId();
        string GetComPanyId(string comId);
        DataSet getCompanytByComID(string strComID);
        DataTable getCompanytByGroupID(string strID);
        DataSet deleteCompanytByComID(string strComID);
        string Exists(string COM_ID);
        void AddCompanyData(CompanyModel model);
        void UpdateCompanyData(CompanyModel model);
        void UpdateCompanyState(CompanyModel model);
        void DeleteCompanyData(string COM_ID);
    }
}
