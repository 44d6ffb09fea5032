/*
 * Holds one stock adjustment list record as a plain property bag. Each public property reads and
 * writes its own private field, with no validation, conversion or cross-field logic. The
 * class-level TableClmAttribute names the table T_STOCK_ADJUSTLIST. The person ids carry join
 * metadata on T_BASE_USERINFO, and the storage id carries join metadata on T_BASE_STORAGEINFO.
 * Each such id has a companion name property marked NoSelect = false, and nothing in the class
 * fills one from the other, so both must be set by whoever builds or loads the record.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.Stock
{
    /// <summary>
    /// [Serializable] lets runtime serializers that honour the attribute copy every private field
    /// below, so the name companions and default dates travel with the record as well as the ids.
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_STOCK_ADJUSTLIST")] 
    public class AdjustListModel
    {
        #region Model
        /// <summary>
        /// String fields start as string.Empty rather than null, so a fresh instance can be read or
        /// concatenated without null checks until a caller assigns null through a setter.
        /// </summary>
        private string list_id=string.Empty;
        /// <summary>
        /// The DateTime.Now initialiser runs once for each new instance, so list_date,
        /// list_createdate and operatedate hold that instance's construction moment in local time
        /// until overwritten; two records built a second apart get different defaults.
        /// </summary>
        private DateTime list_date=DateTime.Now;
        private string count_id=string.Empty;
        private string list_reason=string.Empty;
        private string list_createper = string.Empty;

        /// <summary>
        /// Companion of list_createper; it is set only through its own setter and is never looked
        /// up from the id here.
        /// </summary>
        private string list_createperName = string.Empty;

        private DateTime list_createdate=DateTime.Now;
        private string list_checkper = string.Empty;

        private string list_checkpername = string.Empty;


        /// <summary>
        /// Starts at 1 January 1900 rather than at the construction time, unlike the dates above;
        /// list_confirmdate starts the same way. DateTime.Parse runs for every new instance and
        /// reads the text under the current culture.
        /// </summary>
        private DateTime list_checkdate=DateTime.Parse("1900-01-01");
        /// <summary>
        /// Kept as text even though its label is a total quantity, so the default is an empty
        /// string rather than zero and callers must parse it before any arithmetic.
        /// </summary>
        private string list_count=string.Empty;
        private string status=string.Empty;
        private string remark=string.Empty;
        private string version=string.Empty;
        private string operatorid=string.Empty;
        private DateTime operatedate=DateTime.Now;
        private string list_confirmper=string.Empty;

        private string list_confirmpername = string.Empty;


        private DateTime list_confirmdate=DateTime.Parse("1900-01-01");

        /// <summary>
        /// The only id in this class whose join metadata names T_BASE_STORAGEINFO; storage_name
        /// below is its companion.
        /// </summary>
        private string storage_id = string.Empty;

        private string storage_name = string.Empty;



        /// <summary>
        /// 库存调整单编号
        /// </summary>
        [DisplayName("库存调整单编号")]
        public string List_id
        {
            // Stores whatever is assigned, null included; every setter in this class behaves this
            // way, with no range, format or length check.
            set { list_id = value; }
            get { return list_id; }
        }
        /// <summary>
        /// 调整日期
        /// </summary>
        [DisplayName("调整日期")]
        public DateTime List_date
        {
            set { list_date = value; }
            get { return list_date; }
        }
        /// <summary>
        /// 盘点单号
        /// </summary>
       [DisplayName("盘点单号")]

        public string Count_id
        {
            set { count_id = value; }
            get { return count_id; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
       
       [DisplayName("创建人编号")]
       [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string List_createper
        {
            // The attribute above lists T_BASE_USERINFO with USER_ID and NAME. The matching text
            // is held separately in List_createperName, which this setter does not update.
            set { list_createper = value; }
            get { return list_createper; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        [DisplayName("创建人")]
        [TableClmAttribute(NoSelect=false)]
        public string List_createperName
        {
            // Assigning here does not change List_createper, so the id and the name can disagree
            // if only one of them is set.
            set { list_createperName = value; }
            get { return list_createperName; }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        [DisplayName("创建日期")]

        public DateTime List_createdate
        {
            set { list_createdate = value; }
            get { return list_createdate; }
        }
        /// <summary>
        /// 调整原因
        /// </summary>
        [DisplayName("调整原因")]

        public string List_reason
        {
            set { list_reason = value; }
            get { return list_reason; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        [DisplayName("审核人编号")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]

        public string List_checkper
        {
            set { list_checkper = value; }
            get { return list_checkper; }
        }

        /// <summary>
        /// 审核人
        /// </summary>
        [DisplayName("审核人")]
        [TableClmAttribute(NoSelect = false)]

        public string List_checkpername
        {
            // The same id-and-name split applies to the checker pair: List_checkper carries the
            // join metadata and this property holds the name.
            set { list_checkpername = value; }
            get { return list_checkpername; }
        }

        /// <summary>
        /// 审核日期
        /// </summary>
        [DisplayName("审核日期")]

        public DateTime List_checkdate
        {
            // A fresh instance returns 1 January 1900 here, so a test against DateTime.MinValue or
            // default(DateTime) will not match this starting value.
            set { list_checkdate = value; }
            get { return list_checkdate; }
        }

        /// <summary>
        /// 调整总数量
        /// </summary>
         [DisplayName("调整总数量")]
         [TableClmAttribute(NoSelect = false)]

        public string List_count
        {
            // Returns the raw string, so a value such as "12.5" must be converted by the caller
            // before it is summed with other lists.
            set { list_count = value; }
            get { return list_count; }
        }

        /// <summary>
        /// Status
        /// </summary>
        [DisplayName("Status")]
        [TableClmAttribute(NoSelect = false)]

        public string Status
        {
            // Free text: the class defines no set of allowed status values and performs no
            // transition checks.
            set { status = value; }
            get { return status; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        [TableClmAttribute(NoSelect = false)]

        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        [DisplayName("版本号")]
        [TableClmAttribute(NoSelect = false)]

        public string Version
        {
            // Nothing here increments or compares Version; it changes only when a caller assigns
            // it.
            set { version = value; }
            get { return version; }
        }
        /// <summary>
        /// 操作人
        /// </summary>
        [DisplayName("操作人")]
        [TableClmAttribute(NoSelect = false)]

        public string Operatorid
        {
            set { operatorid = value; }
            get { return operatorid; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        [DisplayName("操作时间")]

        public DateTime Operatedate
        {
            // Setting any other property does not refresh this value; it keeps the construction
            // time until it is assigned directly.
            set { operatedate = value; }
            get { return operatedate; }
        }
        /// <summary>
        /// 提交人
        /// </summary>
        [DisplayName("提交人编号")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]

        public string List_confirmper
        {
            // Third person id with the same T_BASE_USERINFO join metadata; List_confirmpername
            // holds its name.
            set { list_confirmper = value; }
            get { return list_confirmper; }
        }


        /// <summary>
        /// 提交人
        /// </summary>
        [DisplayName("提交人")]
        [TableClmAttribute(NoSelect = false)]

        public string List_confirmpername
        {
            set { list_confirmpername = value; }
            get { return list_confirmpername; }
        }


        /// <summary>
        /// 提交日期
        /// </summary>
        [DisplayName("提交日期")]

        public DateTime List_confirmdate
        {
            // Starts at 1 January 1900 like List_checkdate, while List_createdate starts at
            // construction time, so a new record already has a creation date but neither of these
            // two dates.
            set { list_confirmdate = value; }
            get { return list_confirmdate; }
        }


        /// <summary>
        /// 所属仓库ID

        /// </summary>
        [DisplayName("仓库编号")]
        [TableClmAttribute(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO")]

        public string Storage_id
        {
            // The join metadata above pairs this id with STORAGE_NAME; the Storage_name property
            // must be filled separately.
            set { storage_id = value; }
            get { return storage_id; }
        }

        /// <summary>
        /// 所属仓库名称

        /// </summary>
        [DisplayName("仓库名称")]
        [TableClmAttribute(NoSelect = false)]

        public string Storage_name
        {
            // Assigning here leaves Storage_id untouched.
            set { storage_name = value; }
            get { return storage_name; }
        }
        
        #endregion Model

    }
}
