-- Schema of the WMS database on PostgreSQL (stand-in for the Oracle server).
-- Tables, views and sequences the data layer's SQL names; columns from that SQL and the models.
-- Plain types: numeric where the SQL counts or compares with numbers, timestamp for dates, else varchar.

create table CUSTOMER_ROLE (
    ID varchar
);
create table CUX_WMS_ASN_HEADES_ITF_ZH (
    CREATION_DATE timestamp
);
create table CUX_WMS_ASN_LINES_ITF_ZH (
    ASN_HEADER_ID numeric
);
create table CUX_WMS_COMPLETE_HEADERS_ITF_ZH (
    STATUS numeric
);
create table CUX_WMS_COMPLETE_LINES_ITF_ZH (
    MAT_REQ_HEADER_ID numeric
);
create table CUX_WMS_COMPLETE_LOT_ITF_ZH (
    MAT_REQ_HEADER_ID numeric
);
create table CUX_WMS_FIX_FINISH_ITF (
    ID varchar
);
create table CUX_WMS_FIX_ISSUE_ITF (
    STATUS numeric
);
create table CUX_WMS_FIX_LOT_ITF (
    WIP_ENTITY_NAME varchar
);
create table CUX_WMS_ISSUE_HEADER_ITF_ZH (
    MAT_ISSUE_TYPE numeric, MAT_REQ_HEADER_ID varchar, MAT_REQ_NUM varchar, MAT_REQ_DATE varchar,
    MAT_NUMBER varchar, ITEM_TYPE_NAME varchar, IO_TYPE varchar, DEPARTMENT_NAME varchar,
    ORGANIZATION_CODE_APPLY varchar, ORGANIZATION_CODE_ISSUE varchar, VENDOR_ID varchar,
    ORGANIZATION_ID_APPLY varchar, ORGANIZATION_ID_ISSUE varchar, MAT_ISSUE_DATE varchar,
    MAT_REQ_STATUS varchar, LAST_UPDATE_DATE varchar, LAST_UPDATED_BY varchar, CREATION_DATE timestamp,
    CREATED_BY varchar, STATUS numeric
);
create table CUX_WMS_ISSUE_LINE_ITF_ZH (
    MAT_REQ_HEADER_ID numeric
);
create table CUX_WMS_MOVE_ORDER_FINISH_ITF (
    STATUS numeric
);
create table CUX_WMS_MOVE_ORDER_ISSU_ITF (
    STATUS numeric
);
create table CUX_WMS_MOVE_ORDER_LOT_ITF (
    REQUEST_NUMBER numeric, LINE_NUMBER numeric
);
create table CUX_WMS_PO_HEADES_ITF_ZH (
    CLOSED_CODE varchar, CREATION_DATE timestamp
);
create table CUX_WMS_PO_LINES_ITF_ZH (
    PO_HEADER_ID numeric
);
create table CUX_WMS_PO_RETURN_ITF_ZH (
    CREATION_DATE timestamp
);
create table CUX_WMS_PO_VENDORS_INTF_ZH (
    ID varchar
);
create table CUX_WMS_PO_VENDOR_SITES_ITF_ZH (
    ID varchar
);
create table CUX_WMS_SUBINVENTORY_ITF_ZH (
    SUBINVENTORY_CODE varchar, SUBINVENTORY_DESC varchar
);
create table CUX_WMS_SYSTEM_ITEMS_INTERFACE (
    ORGANIZATION_ID varchar, ORGANIZATION_CODE varchar, ITEM_TYPE varchar, ITEM_DESCRIPTION varchar,
    ROWNUM numeric
);
create table CUX_WMS_SYSTEM_ITEMS_INTF_ZH (
    ID varchar
);
create table ORDERDETAIL (
    ORDERSTATE varchar, ORDERNO varchar
);
create table PAK_WAIT_IN (
    SHEET_NO varchar, PALLETID varchar, STATUS varchar
);
create table PAK_WAIT_IN_BAK (
    SHEET_NO varchar, PALLETID varchar, STATUS varchar
);
create table PAK_WAIT_OUT (
    STATUS varchar, LOCATION varchar
);
create table SHOP_ROLE (
    ID varchar
);
create table STORAGE_ROLE (
    ID varchar
);
create table T_ALL_SKUTAB (
    DOCCTNUMBER varchar, GOODS_ID varchar, GOODS_NUM numeric, WORK_TYPE varchar
);
create table T_BASE_ADDRESSAREA (
    ADD_ID varchar, ADD_PID varchar, ADD_NAME varchar, LEV varchar, REMARK varchar, VERSION varchar
);
create table T_BASE_AREA (
    STORAGE_ID varchar, ROLE_ID varchar, AREA_ID varchar
);
create table T_BASE_AREA_GOODS (
    AREA_ID varchar, STORAGE_ID varchar, GOODS_ID varchar, GOODS_NAME varchar
);
create table T_BASE_AREA_GOODSTYPE (
    AREA_ID varchar, GOODS_TYPE_ID varchar, PARENT_ID varchar, STORAGE_ID varchar, GOODS_TYPE_NAME varchar
);
create table T_BASE_CAPACITY (
    CAR_ID varchar, ID varchar, CAR_DEPARTMENT varchar, CAR_DRIVER varchar, CAR_TYPE varchar,
    SHORT_ID varchar, CAR_CARRIER varchar, CAR_PRIVATEID varchar, CAR_MURR varchar, CAR_PRODATE timestamp,
    CAR_MODEL varchar, CAR_FRAME varchar, CAR_REGDATE timestamp, CAR_FILEDATE timestamp,
    CAR_BUYDATE timestamp, CAR_INSUREDMONEY numeric, CAR_INSUREDSRADATE timestamp,
    CAR_INSUREDEDDDATE timestamp, STATUS varchar, CREATE_TYPE varchar, CAR_CHASSIS varchar,
    CAR_ENGINE varchar, CAR_OILWEAR numeric, CAR_DISPART varchar, CAR_STATUS varchar, REMARK varchar
);
create table T_BASE_CAPACITY_TYPE (
    TYPE_ID varchar, TYPE_NAME varchar
);
create table T_BASE_COMPANY (
    GROUP_ID varchar, COM_ORDER numeric, COM_STATUS varchar, COM_ID varchar, COM_NAME varchar, SHORT varchar,
    USER_ID varchar, COM_DISC varchar, COM_DATE timestamp, COM_PNAME varchar, COM_SNAME varchar,
    COM_CITY varchar, COM_DPC varchar, COM_ADD varchar, COM_TYPE varchar, COM_ZIP varchar, COM_FAX varchar,
    COM_USER_ID varchar, COM_PHONE varchar, COM_EMAIL varchar, COM_PROVINCE varchar, COM_TOWN varchar,
    ID numeric
);
create table T_BASE_CTL_GOODS (
    GOODS_ID varchar, CTL_PALLET_ID varchar, OPERATORID varchar, OPERATEDATE timestamp,
    VC_DICTIONARY_ID varchar, USER_ID varchar, VC_TYPE varchar, OPERATORNAME varchar
);
create table T_BASE_CUSTOMER (
    CUS_TYPE_ID varchar, ROLE_ID varchar, CUS_ID varchar
);
create table T_BASE_DATALOG (
    OPERATOR varchar, SQLSTR varchar, CONTENT varchar, FUNCTION varchar, PARAMETERS varchar, IP varchar,
    ID varchar, ACTORNAME varchar
);
create table T_BASE_DEPARTMENTINFO (
    DEP_ID varchar, DEP_NAME varchar
);
create table T_BASE_DOWNSTRATEGY (
    DOWNSTRATEGY_ID varchar, DOWNSTRATEGY_NAME varchar, DOWNSTRATEGY_STATE varchar, REMARK varchar,
    VERSION varchar, CREATE_MAN varchar, CREATE_DATE timestamp, UPDATE_MAN varchar, UPDATE_DATE timestamp,
    PRODUCE_FLAG varchar, ADDED_FLAG varchar, NULL_FLAG varchar
);
create table T_BASE_FUNCTIONINFO (
    FUN_ID varchar, FUN_NAME varchar, FUN_DICTORY varchar, P_FUN_ID varchar, FUN_METHOD varchar,
    FUN_TAG varchar, FUN_IMAGE varchar, FUN_SORT numeric, MENU_ID varchar, FUN_VISIBLE varchar
);
create table T_BASE_FUNCTIONROLE (
    MENU_ID varchar, FUN_ID varchar, ROLE_ID varchar, ID numeric, USER_ID varchar, FUN_DICTORY varchar,
    MENU_NAME varchar
);
create table T_BASE_GOODS (
    GOODS_NAME varchar, GOODS_ID varchar, COST_PRICE numeric, UNIT varchar, BARCODE varchar, GVOLUME numeric,
    PRICE numeric, GROSS_WEIGHT numeric, NET_WEIGHT numeric, SEMISTS varchar, GOODS_TYPE_ID varchar,
    SCALE_UNIT varchar, PROVIDER_ID varchar, ABC varchar, STATUS varchar, UNIT_ID varchar,
    CONVERSION_RATIO varchar, PERIOD numeric, INVENTORY_ITEM_ID varchar, STORAGE_AREA_ID varchar,
    STORAGE_AREA_NAME varchar, GOODS_SHORT_NAME varchar, PY_NAME varchar, SPECIFICATION varchar,
    MODEL varchar, GLENGTH numeric, GWIDTH numeric, GHEIGHT numeric, WARN_UP numeric, WARN_DOWN numeric,
    PRODUCE_AREA varchar, HSNUMBER varchar, HAZARDOUS varchar, STORED varchar, PERIODUNIT varchar,
    ADDTAX numeric, SEASON varchar, TARIFFRATE numeric, REMARK varchar, VERSION varchar, CREATE_MAN varchar,
    CREATE_DATE timestamp, UPDATE_MAN varchar, UPDATE_DATE timestamp, SC_FLAG varchar
);
create table T_BASE_GOODSTYPE (
    ROLE_ID varchar
);
create table T_BASE_GOODS_BACK (
    GOODS_NAME varchar, GOODS_ID varchar, COST_PRICE numeric, UNIT varchar, BARCODE varchar, GVOLUME numeric,
    PRICE numeric, GROSS_WEIGHT numeric, NET_WEIGHT numeric, SEMISTS varchar, GOODS_TYPE_ID varchar,
    SCALE_UNIT varchar, PROVIDER_ID varchar, ABC varchar, STATUS varchar, UNIT_ID varchar,
    CONVERSION_RATIO varchar, PERIOD numeric, INVENTORY_ITEM_ID varchar, STORAGE_AREA_ID varchar,
    STORAGE_AREA_NAME varchar, GOODS_SHORT_NAME varchar, PY_NAME varchar, SPECIFICATION varchar,
    MODEL varchar, GLENGTH numeric, GWIDTH numeric, GHEIGHT numeric, WARN_UP numeric, WARN_DOWN numeric,
    PRODUCE_AREA varchar, HSNUMBER varchar, HAZARDOUS varchar, STORED varchar, PERIODUNIT varchar,
    ADDTAX numeric, SEASON varchar, TARIFFRATE numeric, REMARK varchar, VERSION varchar, CREATE_MAN varchar,
    CREATE_DATE timestamp, UPDATE_MAN varchar, UPDATE_DATE timestamp, SC_FLAG varchar
);
create table T_BASE_GOODS_BAK (
    GOODS_NAME varchar, GOODS_ID varchar, COST_PRICE numeric, UNIT varchar, BARCODE varchar, GVOLUME numeric,
    PRICE numeric, GROSS_WEIGHT numeric, NET_WEIGHT numeric, SEMISTS varchar, GOODS_TYPE_ID varchar,
    SCALE_UNIT varchar, PROVIDER_ID varchar, ABC varchar, STATUS varchar, UNIT_ID varchar,
    CONVERSION_RATIO varchar, PERIOD numeric, INVENTORY_ITEM_ID varchar, STORAGE_AREA_ID varchar,
    STORAGE_AREA_NAME varchar, GOODS_SHORT_NAME varchar, PY_NAME varchar, SPECIFICATION varchar,
    MODEL varchar, GLENGTH numeric, GWIDTH numeric, GHEIGHT numeric, WARN_UP numeric, WARN_DOWN numeric,
    PRODUCE_AREA varchar, HSNUMBER varchar, HAZARDOUS varchar, STORED varchar, PERIODUNIT varchar,
    ADDTAX numeric, SEASON varchar, TARIFFRATE numeric, REMARK varchar, VERSION varchar, CREATE_MAN varchar,
    CREATE_DATE timestamp, UPDATE_MAN varchar, UPDATE_DATE timestamp, SC_FLAG varchar
);
create table T_BASE_GOODS_CATEGORY (
    GOO_SORT_ID varchar, GOO_SORT_NAME varchar, FID varchar
);
create table T_BASE_GOODS_MEASURE (
    UNIT_ID varchar, GOODS_ID varchar, CONVERSION_RATIO numeric, STORAGE_LOCATION numeric,
    CASES_STORED numeric, BOX_CASES_STORED numeric, GLONG numeric, GWIDTH numeric, GHEIGHT numeric,
    GVOLUME numeric, REMARK varchar, CREATE_MAN varchar, CREATE_DATE timestamp, VERSION varchar,
    GOODS_MEASURE_ID varchar, GOODS_MEASURE_NAME varchar, SCALING varchar
);
create table T_BASE_GOODS_MEASURE_BACK (
    UNIT_ID varchar, GOODS_ID varchar, CONVERSION_RATIO numeric, STORAGE_LOCATION numeric,
    CASES_STORED numeric, BOX_CASES_STORED numeric, GLONG numeric, GWIDTH numeric, GHEIGHT numeric,
    GVOLUME numeric, REMARK varchar, CREATE_MAN varchar, CREATE_DATE timestamp, VERSION varchar,
    GOODS_MEASURE_ID varchar, GOODS_MEASURE_NAME varchar, SCALING varchar
);
create table T_BASE_GOODS_PROVIDER (
    PROVIDER_ID varchar, GOODS_PROVIDER_ID varchar, GOODS_ID varchar, REMARK varchar, VERSION varchar,
    GOODSTIME varchar, GOODSENDTIME varchar, STS varchar, GOODS_PRICE numeric
);
create table T_BASE_GOODS_ROLE (
    ROLE_ID varchar, GOODS_TYPE_ID varchar, GOODS_TYPE_NAME varchar
);
create table T_BASE_GOODS_TYPE (
    GOODS_TYPE_NAME varchar, GOODS_TYPE_ID varchar, STATUS varchar, GOODS_TYPE_SHORT_NAME varchar,
    PY_NAME varchar, PARENT_ID varchar, SORT numeric, REMARK varchar, VERSION varchar, TEMPID numeric
);
create table T_BASE_GYSROLE (
    ID varchar
);
create table T_BASE_LOC_AREA (
    STORAGE_AREA_ID varchar, LOCATION_ID varchar, STORAGE_ID varchar, STORAGE_AREA_NAME varchar
);
create table T_BASE_LOGISTICSCOMINFO (
    LOG_COM_NAME varchar, LOG_COM_ID varchar
);
create table T_BASE_LTK_STAND (
    STANDID varchar, STANDTYPE varchar, STS varchar
);
create table T_BASE_MENU (
    MENU_ID varchar, MENU_NAME varchar, P_MENU_ID varchar, MENU_LEVEL varchar, MENU_SORT numeric,
    MENU_FORM varchar, MENU_TAG varchar, MENU_IMAGE varchar, STATUS varchar, MENU_VAL varchar,
    VC_EIDT varchar, REMARK varchar, FRM_TYPE varchar
);
create table T_BASE_MENUROLE (
    MENU_ID varchar, ROLE_ID varchar, ID varchar, MENU_NAME varchar
);
create table T_BASE_MESSAGE (
    ID varchar, MESS_TYPE varchar, MESS_STAR varchar, MESS_TO varchar, MESS_CONTENT varchar,
    MESS_DATE timestamp, MESS_ENDDATE timestamp, MESS_STATUS varchar, MESS_CHANGE varchar,
    MESS_CHANGE_DATE timestamp, MESS_DEP varchar, MESS_FLAG varchar, AREA_ID varchar, STO_ID varchar,
    MENU_FORM varchar, WORK_TYPE varchar, WORK_KIND varchar, RELATIVE_NUMBER varchar, MESS_FORM varchar,
    WORK_TYPE_NAME varchar, WORK_KIND_NAME varchar, ROLE_ID varchar
);
create table T_BASE_PALLET (
    STATUS varchar, VOLUME numeric, BEARWEIGHT numeric, PALLET_ID varchar, WORK_TYPE varchar,
    PALLET_NAME varchar, PY_NAME varchar, PALLET_TYPE varchar, PALLET_LONG numeric, PALLET_WIDTH numeric,
    PALLET_HEIGHT numeric, USER_ID varchar, VERSION varchar, REMARK varchar, OPERATORID varchar,
    OPERATEDATE timestamp
);
create table T_BASE_PALLET_BACK (
    STATUS varchar, VOLUME numeric, BEARWEIGHT numeric, PALLET_ID varchar, WORK_TYPE varchar,
    PALLET_NAME varchar, PY_NAME varchar, PALLET_TYPE varchar, PALLET_LONG numeric, PALLET_WIDTH numeric,
    PALLET_HEIGHT numeric, USER_ID varchar, VERSION varchar, REMARK varchar, OPERATORID varchar,
    OPERATEDATE timestamp
);
create table T_BASE_PALLET_PRINT (
    BARCODETIME varchar, SEQID varchar, STORAGE_ID varchar, BARCODE varchar
);
create table T_BASE_PALLET_STATUS (
    PALLET_STATUS_ID varchar, PALLET_ID varchar, VC_DICTIONARY_ID varchar, STORAGE_ID varchar,
    STORAGE_AREA_ID varchar, VERSION varchar
);
create table T_BASE_PRICE (
    ROLE_ID varchar
);
create table T_BASE_PRICEINFO (
    PRICE_ID varchar, PRICE_NAME varchar
);
create table T_BASE_PRINTINFO (
    PRINT_ID varchar, PRINT_TYPE varchar, PRINT_PER varchar, PRINT_DATE timestamp, ORDER_ID varchar,
    PRINT_COUNT numeric, PRINT_PER_NAME varchar
);
create table T_BASE_PROVIDER (
    PRO_TYPE_ID varchar, ROLE_ID varchar, PROVIDER_ID varchar
);
create table T_BASE_PROVIDER_DICTIONARY (
    PROVIDER_NAME varchar, PROVIDER_ID varchar, ADDRESS varchar, LINKMAN varchar, PHONE varchar,
    MOBILE varchar, FAX varchar, EMAIL varchar, POSTCODE varchar, BANK varchar, ACCOUNT_NAME varchar,
    ACCOUNT varchar, PY_NAME varchar, ARR_DAYS numeric, PERCENTAGE numeric, REMARK varchar, NATURE varchar,
    WEBSITE varchar, LEGALMAN varchar, AREA_ID varchar, REGADDRESS varchar, INVOICETITLE varchar,
    TAXNUMBER varchar, PAY_TYPE_ID varchar, INVOICEADDRESS varchar, RECIPIENT varchar, RECPHONE varchar,
    RECFAX varchar, RECEMAIL varchar, VERSION varchar, GOODS_PRICE numeric, PRO_TYPE_ID varchar
);
create table T_BASE_PROVIDER_ROLE (
    PRO_TYPE_ID varchar, PROVIDER_ID varchar, ROLE_ID varchar, PRO_TYPE_NAME varchar, PROVIDER_NAME varchar
);
create table T_BASE_PROVIDER_TYPE (
    STATUS varchar, PRO_TYPE_ID varchar, PRO_TYPE_NAME varchar, REMARK varchar, PRO_SHORT_NAME varchar,
    PY_NAME varchar, PARENT_ID varchar, SORT numeric, VERSION varchar
);
create table T_BASE_REMARK_DICTIONARY (
    ID varchar, CONTENT varchar, COLOR_ID varchar, OPERATORID varchar, OPERATEDATE timestamp,
    REMARK_TYPE varchar
);
create table T_BASE_ROLE (
    USER_ID varchar, ROLE_ID varchar
);
create table T_BASE_ROLEDEPART (
    DEP_ID varchar
);
create table T_BASE_ROLEDICTIONARY (
    ROLE_NAME varchar, ROLE_ID varchar, ROLE_DESC varchar
);
create table T_BASE_ROLEMESSAGE (
    MESS_TYPE varchar, ROLE_ID varchar, SELECTED varchar, MESSAGE_TYPE varchar, TYPE_NAME varchar
);
create table T_BASE_SHOP (
    SHOP_ID varchar, ROLE_ID varchar, SHOP_TYPE_ID varchar
);
create table T_BASE_SKU (
    SKU_ID varchar, GOODS_ID varchar, SKU_NAME varchar, BRAND varchar, GMODEL varchar, GSIZE varchar,
    CONFIGURE varchar, GCLASS varchar, COLOR varchar, DESIGN_COLOR varchar, CAPACITY_PACKING varchar,
    UNIT varchar, GUSE varchar, PRICE numeric, ORIGIN varchar, GLENGTH numeric, GWIDTH numeric,
    GHEIGHT numeric, GVOLUME numeric, GVOLUME_UNIT varchar, GROSS_WEIGHT numeric, NET_WEIGHT numeric,
    SCALE_UNIT varchar, PROVIDER_ID varchar, HSNUMBER varchar, ABC varchar, HAZARDOUS varchar,
    GSTORED varchar, PERIOD numeric, PERIODUNIT varchar, ADDTAX numeric, SEASON varchar, TARIFFRATE numeric,
    GIFT_FLAG varchar, SC_FLAG varchar, STATUS varchar, REMARK varchar, CREATE_MAN varchar,
    CREATE_DATE timestamp, UPDATE_MAN varchar, UPDATE_DATE timestamp, IMG varchar
);
create table T_BASE_STORAGEINFO (
    STORAGE_NAME varchar, STORAGE_ID varchar, STORAGE_SHORT_NAME varchar, PY_NAME varchar,
    STORAGE_TYPE_ID varchar, LINKMAN varchar, PHONE varchar, FAX varchar, ADDRESS varchar, POSTCODE varchar,
    RFMODEL varchar, GOODSFLAG varchar, BATCHFLAG varchar, STATUS varchar, REMARK varchar, VERSION varchar,
    SORT numeric, PROVINCE_ID varchar, CITY_ID varchar, TOWN_ID varchar, OPERATORID varchar,
    OPERATEDATE timestamp, AUTOSTS numeric, ID numeric
);
create table T_BASE_STORAGE_AREA (
    STORAGE_AREA_NAME varchar, STORAGE_AREA_ID varchar, STORAGE_ID varchar, STORAGE_AREA_SHORT_NAME varchar,
    PY_NAME varchar, SORT numeric, STATUS varchar, REMARK varchar, VERSION varchar, PARENT_ID varchar,
    OPERATORID varchar, OPERATEDATE timestamp, EDIT varchar, LOCKFLAG varchar
);
create table T_BASE_STORAGE_AREA_LOCATION (
    LOCATION_ID varchar, STATUS varchar, OUTSTAND1 varchar, SORT numeric, VOLUME numeric, HASVOLUME numeric,
    STORAGE_ID varchar, STORAGE_AREA_ID varchar, DECID varchar, ROW varchar, LAYER varchar,
    LOCATION_HEIGHT numeric, LOCATION_LONG numeric, LOCATION_WIDTH numeric, ABC_ID varchar,
    BEARWEIGHT numeric, ROW1 varchar, CLN numeric, LAYER1 varchar, PY_NAME varchar, ISLOCK varchar,
    REMARK varchar, VERSION varchar, OPERATORID varchar, OPERATEDATE timestamp, INSTAND varchar,
    OUTSTAND varchar, INLINE varchar, OUTLINE varchar, SATUS varchar, OUTSTAND3 varchar, DEVID varchar,
    OUTSTAND2 varchar, DEPTH varchar, LOC_ID varchar, LOCATION_NAME varchar
);
create table T_BASE_STORAGE_ORDER (
    STORAGE_ID varchar, PROVINCE_ID varchar, CITY_ID varchar, TOWN_ID varchar, REMARK varchar,
    OPERATORID varchar, OPERATEDATE timestamp, PROVINCE_NAME varchar, CITY_NAME varchar, TOWN_NAME varchar
);
create table T_BASE_STORAGE_ROLE (
    ROLE_ID varchar, STORAGE_NAME varchar, STORAGE_AREA_ID varchar, STORAGE_TYPE_ID varchar,
    STORAGE_ID varchar, STORAGE_AREA_LOCATION_ID varchar
);
create table T_BASE_STORAGE_TYPE (
    STORAGE_TYPE_ID varchar, STORAGE_TYPE_NAME varchar, STORAGE_SHORT_NAME varchar, PY_NAME varchar,
    PARENT_ID varchar, SORT numeric, STATUS varchar, REMARK varchar, VERSION varchar, OPERATORID varchar,
    OPERATEDATE timestamp
);
create table T_BASE_UPSTRATEGY (
    UPSTRATEGY_ID varchar, UPSTRATEGY_STATE varchar, REMARK varchar, UPSTRATEGY_NAME varchar,
    KINDS_FLAG varchar, BATCH_FLAG varchar, VOLUME_FLAG varchar, WEIGHT_FLAG varchar, LOCATION_FLAG varchar,
    CREATE_MAN varchar, BATCHMANGERFLAG varchar, STORAGE_ID varchar, STORAGE_AREA_ID varchar,
    VERSION varchar, UPDATE_MAN varchar, UPDATE_DATE timestamp
);
create table T_BASE_USERAREA (
    USER_ID varchar, WORKKIND_ID varchar, WORKLOAD numeric, AREA_ID varchar, STORAGE_ID varchar,
    USER_NAME varchar
);
create table T_BASE_USERDEPART (
    DEP_ID varchar, USER_ID varchar, COM_TYPE varchar, COM_DPC varchar
);
create table T_BASE_USERINFO (
    NAME varchar, USER_ID varchar, COM_ID varchar, PHONE varchar, PASSWORD varchar, QQ varchar,
    EMAIL varchar, IP varchar, USER_NUMBER varchar, USER_STATUS varchar, USRINFO_STATUS varchar,
    USER_ENTRY timestamp, USER_DRIVING timestamp, NAMESHORT varchar, GROUP_ID varchar, ROLE_ID varchar,
    STORAGE_ID varchar, ISDRIVER varchar, SEX varchar, IMG varchar, USER_DESC varchar, INFO_USER varchar,
    INFO_DATE timestamp, DRIVE_ID varchar, DRIVE_STATUS varchar, DRIVE_ACTIVE_TIME numeric,
    DRIVE_LEVEL varchar, USERNAME varchar, DEP_ID varchar, STORAGE_AREA_ID varchar, LIST_STORAGE_ID varchar,
    LIST_DEP_ID varchar
);
create table T_BASE_WORKLOAD (
    ID varchar, DEP_ID varchar, USER_ID varchar, WORK_TYPE varchar, WORK_NUM numeric, WORK_UNIT varchar,
    WORK_DATE timestamp, BILLS_ID varchar
);
create table T_BASE_WORKTYPE (
    WORK_NAME varchar, WORK_ID varchar, WORK_PRICE numeric, STATUS varchar, WORK_DESC varchar,
    WORK_TABLE varchar, WORK_TABLE_INFO varchar, STORAGE_ID varchar, WORK_WTYPE varchar
);
create table T_BASE_WORKTYPECONTACK (
    WORK_TYPE varchar, WORK_KIND varchar, SELECTED varchar, C_FLAG varchar, STORAGE_ID varchar
);
create table T_CG_ORDER (
    STS varchar, READSTS varchar, CGORDERID varchar, PROVIDER_ID varchar, ENDDATE timestamp, ORDERID varchar,
    LATEDATE timestamp, ORDER_PRICE numeric, CONTRACTNUM varchar, ORDER_NOW_PRICE numeric, DISCOUNT numeric,
    FINAN_AUDIT_MAN varchar, AUDIT_MAN varchar, BGSTS varchar, PAY_DATE timestamp, PAY_TYPE varchar,
    REMARK varchar, CREATE_MAN varchar, STORAGE_ID varchar, CREATE_DATE timestamp
);
create table T_CG_ORDER_INFO (
    GOODS_ID varchar, CGNUM varchar, DHNUM varchar, THNUM varchar, CGJG varchar, BARCODE varchar,
    PRINTSTS varchar, STS varchar, PRINTNUM varchar, CGORDERID varchar, ORDERID varchar,
    GOODSENDDATE varchar
);
create table T_CG_ORDER_PLAN (
    PROVIDER_ID varchar, ORDERID varchar, STS varchar, DELMEN varchar, DELDATE timestamp, GOODS_ID varchar,
    CGNUM numeric, CREATEMEN varchar, CREATEDATE timestamp, XQNUM numeric, FGOODSID varchar, TASKID varchar,
    SHELVES_NUM numeric, BUY_NUM numeric, STORAGE_ID varchar
);
create table T_CK_ORDERDETAIL (
    CK_ID varchar, BUSINESSID varchar, GOOD_ID varchar, SPECIFICATION varchar, GOODS_NUM numeric,
    REMARK varchar, PAGE_NUM numeric, WEITH numeric, PRICE numeric, SCALE_UNIT varchar,
    GOODS_TYPE_ID varchar, TOTAL_VOLUME numeric, GVOLUME numeric, UNIT varchar, STS varchar,
    ORDER_ID varchar, ENDTIME timestamp, STORAGE_AREA_ID varchar, LOCATION_ID varchar, TR_NUM numeric,
    SHELVES_NUM numeric, ORDER_TYPE varchar
);
create table T_CK_ORDERS (
    ORDER_ID varchar, BUSINESSORDERID varchar, SHOPORDERID varchar, SHOPID varchar, SHOPNAME varchar,
    LOG_COM_ID varchar, EXPRESSNO varchar, CS_OPERATOR_MAN varchar, CS_OPERATOR_DATE timestamp,
    CUSTOMERMEMBERID varchar, CUS_GUID varchar, CUSTOMERNAME varchar, CUSTOMERPHONE varchar,
    CUSTOMERPROVINCE varchar, CUSTOMERCITY varchar, CUSTOMERDISTRICT varchar, CUSTOMERADDRESS varchar,
    PAY_DATE timestamp, GOODS_NUM numeric, GOODS_PRICE numeric, EXPRESSMONEY numeric, REMARK varchar,
    STATUS varchar, PACKINGWEITH numeric, WEIGHED_MAN varchar, WEIGHED_DATE timestamp, PACKING_MAN varchar,
    PACKING_DATE timestamp, STORAGENAME varchar, CTL_PALLET_ID varchar, CREATE_MAN varchar,
    CREATE_DATE timestamp, DATASOURCE varchar, PACKAGINGMATERIALS varchar, MATERIALSCOUNT numeric,
    STORAGE_ID varchar, POSTCOAD varchar, WEIGHTING_TOTAL numeric, FINAN_AUDIT_MAN varchar,
    FINAN_AUDIT_DATE timestamp, CUS_MEMBERNAME varchar, ORDER_SOURCE varchar, TELEPHONE varchar,
    PICK_NUM numeric, PRINTJH varchar, PRINTCK varchar, PRINTKD varchar, DFSTATUS varchar, REP_FLAG varchar,
    CK_TYPE varchar, FH_DATE timestamp, A varchar
);
create table T_CK_PACKWEIGHING (
    LOGCOMID varchar, SUMCOUNT numeric, SUMWEIGHT numeric, WEIGHTMONTH numeric, STORAGE_ID varchar,
    AREA_ID varchar, WEIGHTMAN varchar, OPERATORID varchar, OPERATEDATE timestamp
);
create table T_CK_PICKINGWAVE (
    PICKINGID varchar, OPERATOR_MAN varchar, STORAGE_ID varchar, AREA_ID varchar, CREATE_PERSON varchar,
    CREATE_DATE timestamp, REMARK varchar, PRINT_COUNT numeric, STATUS varchar, STATUSNAME varchar,
    OUT_ID varchar
);
create table T_CK_PICKINGWAVEGOODS (
    STATUS varchar, PLCID varchar, PICKINGID varchar, PUTIN_ID varchar, DOCCTNUMBER varchar, GOOD_ID varchar,
    LOC_ID varchar, GOODS_NUM numeric, SPECIFICATION varchar, PRODUCTION_DATE timestamp, WARE_DATE timestamp,
    PROVIDER_ID varchar, UNIT varchar, REMARK varchar, OUT_ID varchar, SCALE_UNIT varchar,
    MISTOCK_NUM numeric, PICKING_NUM numeric, PRICE numeric, STORAGE_AREA_ID varchar, STORAGE_ID varchar,
    CTL varchar, GOODS_NUM_SJ numeric, TYPESTS varchar, PACKING_NUM numeric, PRODUCLOTID varchar,
    BARCODE varchar, GOODS_NAME varchar, PORT varchar, GOODS_MEASURE_ID varchar, DATATYPE varchar,
    CUSTOMERMEMBERID varchar, TOWHSELOC varchar, OUTSTAND varchar, STS varchar, GOODSID varchar,
    LOCALID varchar, AREA_ID varchar, DECID varchar, GOODS_MEASURE_NAME varchar, CK_TYPE varchar
);
create table T_CK_PICKINGWAVEGOODS_BACK (
    LOC_ID varchar, PICKINGID varchar, PLCID varchar, OUT_ID varchar, PUTIN_ID varchar, DOCCTNUMBER varchar,
    GOOD_ID varchar, GOODS_NUM numeric, SPECIFICATION varchar, PRODUCTION_DATE timestamp,
    WARE_DATE timestamp, PROVIDER_ID varchar, UNIT varchar, REMARK varchar, SCALE_UNIT varchar,
    MISTOCK_NUM numeric, PICKING_NUM numeric, PRICE numeric, STORAGE_AREA_ID varchar, STORAGE_ID varchar,
    CTL varchar, GOODS_NUM_SJ numeric, PRODUCLOTID varchar, BARCODE varchar, GOODS_NAME varchar,
    TOWHSELOC varchar, OUTSTAND varchar, TYPESTS varchar
);
create table T_CK_PICKINGWAVE_BACK (
    PICKINGID varchar, OPERATOR_MAN varchar, STORAGE_ID varchar, AREA_ID varchar, CREATE_PERSON varchar,
    CREATE_DATE timestamp, REMARK varchar, PRINT_COUNT numeric, STATUS varchar, STATUSNAME varchar,
    OUT_ID varchar
);
create table T_CK_PICKINGWAVE_INFO (
    GOOD_ID varchar, PICKINGID varchar, PICKING_NUM numeric, BARCODE varchar, CTL varchar,
    GOODS_MEASURE_ID varchar, SPECIFICATION varchar, GOODSVOLUME numeric, LOCATION_ID varchar,
    GOODS_NUM numeric, STATUS varchar, OPERATORID varchar
);
create table T_CODEDISK (
    LOT_ID varchar, WAREHOUSING_ID varchar, CONVEYORID varchar, STORAGE_AREA_ID varchar, PROVIDER_ID varchar,
    LOCATION_ID varchar, PALLET_ID varchar, GOODS_ID varchar, GOODS_NUM numeric, PRODUCTION_DATE timestamp,
    TOTAL_VOLUME numeric, CODEDISK_PER varchar, CODEDISK_DATE timestamp, GOODS_TYPE_ID varchar,
    GOODS_MEASURE_ID varchar, GOODS_MEASURE_NAME varchar, PRODUCLOTID varchar, LOCATION_NAME varchar
);
create table T_COMUSER (
    USERID varchar, COM_ID varchar, MODIFYDATA timestamp, MODIFYUSER varchar
);
create table T_CONVEYORSTATUS (
    PLCID varchar, CONVEYORID varchar, DESCIPTION varchar, PCIP varchar, LEDIP varchar, OPTYPE varchar,
    WRITEMODE varchar, STORAGE_ID varchar, DECID varchar, MODE varchar
);
create table T_CUS_CUSTOMER (
    CUSTOMER_NAME varchar, CUSTOMER_ID varchar, CUSTOMER_SHORT_NAME varchar, PY_NAME varchar,
    CUS_TYPE_ID varchar, LINKMAN varchar, PHONE varchar, FAX varchar, ADDRESS varchar, PROVINCE_ID varchar,
    CITY_ID varchar, TOWN_ID varchar, TELEPHONE varchar
);
create table T_CUS_CUSTOMER_TYPE (
    CUS_TYPE_ID varchar, CUS_TYPE_NAME varchar, CUS_SHORT_NAME varchar, PY_NAME varchar, PARENT_ID varchar,
    SORT varchar, STATUS varchar, REMARK varchar, VERSION varchar, OPERATORID varchar, OPERATEDATE timestamp,
    CUSTOMER_NAME varchar, CITY_ID varchar, TOWN_ID varchar, TELEPHONE varchar, PHONE varchar,
    ADDRESS varchar, PROVINCE_ID varchar
);
create table T_DECNAME (
    DECID varchar, STORAGE_ID varchar, STS varchar, CT varchar
);
create table T_DEVMESSAGE (
    DEVERRID varchar, DEVID varchar
);
create table T_DOCUMENT_TABLE (
    DOCUMENT_START varchar, DOCUMENT_TYPE varchar, DOCUMENT_TYPE_VALUE varchar, DOCUMENT_DATE varchar,
    DOCUMENT_COUNT numeric, DOCUMENT_END varchar
);
create table T_DOWNSTYCTS (
    DOWNSTRATEGY_ID varchar, STORAGE_ID varchar, STORAGE_AREA_ID varchar, VC_DICTIONARY_ID varchar,
    GOODS_TYPE_ID varchar, PRO_TYPE_ID varchar
);
create table T_ERRORINFOR (
    ERRORID varchar
);
create table T_FH_ORDER (
    ID varchar
);
create table T_HGHPLC (
    DECID varchar, HIGH varchar, WGH varchar, LOCID varchar
);
create table T_MI_PACKSTOCK (
    ORDERS_ID varchar, EXPRESSNO varchar, GOOD_ID varchar, STORAGE_ID varchar, AREA_ID varchar,
    LOCATION_ID varchar, GOOD_NUM numeric, PACK_NUM numeric, PACK_DATE timestamp, GOOD_WEIGHT numeric,
    PUT_ID varchar
);
create table T_MI_PACKSTOCK_BACK (
    ORDERS_ID varchar, EXPRESSNO varchar, GOOD_ID varchar, STORAGE_ID varchar, AREA_ID varchar,
    LOCATION_ID varchar, GOOD_NUM numeric, PACK_NUM numeric, PACK_DATE timestamp, GOOD_WEIGHT numeric,
    PUT_ID varchar, ORI_NUM numeric, CHANGE_NUM numeric, OPERATE_DATE timestamp, OPERATE_MAN varchar,
    LOG_ID varchar
);
create table T_MI_STOCK (
    LOCATION_ID varchar, STS varchar, CTL varchar, GOODS_ID varchar, SHELVES_NUM numeric, STORAGE_ID varchar,
    WARE_DATE timestamp, STOCK_ID varchar, PUTIN_ID varchar, AREA_ID varchar, GOODS_TYPEID varchar,
    REMARK varchar, VERSION varchar, STORAGE_MODE varchar, PRODUCTION_DATE timestamp, DOCCTNUMBER varchar,
    OCCUPY_NUM numeric, NOTICE_ID varchar, ORI_BILL varchar, BARCODE varchar, CUSTOMER_ID varchar,
    PRODUCLOTID varchar, PROVIDER_ID varchar, WHSELOC varchar, HIGH varchar, WGH varchar, GOODS_NAME varchar,
    GOODS_SKU varchar, ABLE_NUM numeric, GOODS_MEASURE_ID varchar, GOODS_MEASURE_NAME varchar,
    GOODSVOLUME numeric, STORAGE_AREA_ID varchar
);
create table T_MI_STOCK_BACK (
    STOCK_ID varchar, PUTIN_ID varchar, OUT_ID varchar, STORAGE_ID varchar, AREA_ID varchar,
    LOCATION_ID varchar, GOODS_TYPEID varchar, GOODS_ID varchar, GOODS_NUM numeric, OPERATOR_MAN varchar,
    OPERATOR_TYPE varchar, REMARK varchar, ORI_NUM numeric, CHANGE_NUM numeric, PRODUCTION_DATE timestamp,
    CUSTOMER_ID varchar, PRODUCLOTID varchar, PICKINGID varchar, BARCODE varchar, GOODS_NAME varchar,
    WHSELOC varchar, HIGH varchar, WGH varchar, WARE_DATE timestamp, CTL varchar, GOODS_NUM_SJ varchar,
    OPERATOR_DATE timestamp, VERSION varchar, ID varchar
);
create table T_MI_STOCK_OCCUPY (
    STOCK_ID varchar, PUTIN_ID varchar, STORAGE_ID varchar, AREA_ID varchar, LOCATION_ID varchar,
    GOODS_ID varchar, DOCCTNUMBER varchar, OCCUPY_NUM numeric
);
create table T_ONGOODSSHELF (
    LOCATION_ID varchar, UPGOODS_ID varchar, PLCID varchar, STATUS varchar, GOODS_ID varchar,
    STORAGE_ID varchar, GOODSID varchar, CTL varchar, LOT_ID varchar, PROVIDER_ID varchar, STO_NUM numeric,
    ACC_NUM numeric, SHELF_NUM numeric, STOCK_NUM numeric, ONDATE timestamp, ONSHELFUSERID varchar,
    STORAGE_AREA_ID varchar, HASVOLUME numeric, GOODS_TYPEID varchar, STORAGE_MODE varchar,
    PRODUCTION_DATE timestamp, GOODSVOLUME numeric, BARCODE varchar, CUSTOMER_ID varchar, GOODSNAME varchar,
    HIGH varchar, PRODUCLOTID varchar, UNIT varchar, BAOZHIQI varchar, WHSELOC varchar, INSTAND varchar,
    WGH varchar, DECID varchar, TASKTYPE varchar, GOODS_MEASURE_ID varchar, PACKING_NUM varchar,
    DAMAGE_NUM numeric, DAMAGE_LOCATION varchar, WAREHOUSING_ID varchar, NET_WEIGH varchar,
    ROUGH_WEIGHT varchar, SCALE_UNIT varchar, TOTAL_VOLUME varchar, TOTAL_ROUGH_WEIGHT varchar,
    TOTAL_NET_WEIGH varchar, TOTAL_MONEY varchar, REMARK varchar, STS varchar, PROVIDER_NAME varchar,
    GOODS_TYPE_ID varchar, PARTDESC varchar, YMD timestamp, STORAGE_NAME varchar, STORAGE_AREA_NAME varchar,
    PRINTDATE timestamp, SYSUSERDATE timestamp, SYSUSER_ID varchar
);
create table T_ONGOODSSHELF_BAK (
    LOT_ID varchar, GOODSID varchar, PROVIDER_ID varchar, LOCATION_ID varchar, STO_NUM numeric,
    ACC_NUM numeric, SHELF_NUM numeric, STOCK_NUM numeric, ONDATE timestamp, ONSHELFUSERID varchar,
    STORAGE_ID varchar, STORAGE_AREA_ID varchar, PRODUCLOTID varchar, HASVOLUME numeric, BARCODE varchar,
    CTL varchar, CUSTOMER_ID varchar, PRODUCTION_DATE timestamp, UPGOODS_ID varchar, UNIT varchar,
    BAOZHIQI varchar, HIGH varchar, PLCID varchar, WHSELOC varchar, GOODSNAME varchar, INSTAND varchar,
    STORAGE_MODE varchar, WGH varchar, GOODS_MEASURE_ID varchar, TASKTYPE varchar, PACKING_NUM varchar,
    REMARK varchar
);
create table T_ONSHELF (
    STATUS varchar, PRODUCLOTID varchar, ZLNO varchar, MDFACNAME varchar, KCDATE varchar, QTY varchar,
    NOTICE_ID varchar, RECE_ID varchar, LOT_ID varchar, ACCE_ID varchar, UPGOODS_ID varchar,
    ONUSER_ID varchar, STATUSNAME varchar, REMARK varchar, PRINTDATE timestamp, SYSUSERDATE timestamp,
    SYSUSER_ID varchar, PRINT_COUNT numeric
);
create table T_RK_ACCEPTANCE (
    ACCE_ID varchar, LOT_ID varchar, GOODS_ID varchar, PRICE numeric, UNIT varchar, BUY_NUM numeric,
    ARR_NUM numeric, ACCE_NUM numeric, PASS_NUM numeric, REC_NUM numeric, STO_NUM numeric,
    NO_REC_NUM numeric, RESULTS_TYPE varchar, ACCE_MAN varchar, ACCE_DATE timestamp, REMARK varchar,
    VERSION varchar, OPERATORID varchar, OPERATEDATE timestamp, SHIPPERS varchar, ORI_BILL varchar,
    ACC_STATUS varchar, WAREHOUSING_ID varchar, STORAGE_ID varchar, STORAGE_AREA_ID varchar,
    SUMPRICE numeric, UNIT_NAME varchar, SCALE_UNIT varchar, SORT numeric
);
create table T_RK_ACCEPTANCE_BACK (
    ACCE_ID varchar, LOT_ID varchar, GOODS_ID varchar, PRICE numeric, UNIT varchar, BUY_NUM numeric,
    ARR_NUM numeric, ACCE_NUM numeric, PASS_NUM numeric, REC_NUM numeric, STO_NUM numeric,
    NO_REC_NUM numeric, RESULTS_TYPE varchar, ACCE_MAN varchar, ACCE_DATE timestamp, REMARK varchar,
    VERSION varchar, OPERATORID varchar, OPERATEDATE timestamp, SHIPPERS varchar, ORI_BILL varchar,
    ACC_STATUS varchar, WAREHOUSING_ID varchar, STORAGE_ID varchar, STORAGE_AREA_ID varchar,
    SUMPRICE numeric, UNIT_NAME varchar, SCALE_UNIT varchar, SORT numeric
);
create table T_RK_BARCODE (
    STS varchar, WAREHOUSING_ID varchar, GOODS_ID varchar, BOXNUM numeric, GOODS_MEASURE_ID varchar
);
create table T_RK_BOXCODE (
    STS varchar, WAREHOUSING_ID varchar, BARCODE varchar, GOODS_ID varchar, BOXNUM varchar,
    GOODS_MEASURE_ID varchar, UNIT varchar, OPERATORID varchar
);
create table T_RK_CODEDISK (
    WAREHOUSING_ID varchar, STORAGE_AREA_ID varchar, LOCATION_ID varchar, PALLET_ID varchar,
    GOODS_ID varchar, UNIT varchar, GOODS_NUM varchar, PRODUCTION_DATE varchar, TOTAL_VOLUME varchar,
    TOTAL_ROUGH_WEIGHT varchar, TOTAL_NET_WEIGH varchar, SCALE_UNIT varchar, TOTAL_MONEY varchar,
    CODEDISK_PER varchar, CODEDISK_DATE varchar, REMARK varchar, VERSION varchar, OPERATORID varchar,
    OPERATEDATE varchar, GVOLUME varchar, GOODS_TYPEID varchar, PRICE varchar, LOT_ID varchar,
    PROVIDER_ID varchar, PRODUCLOTID varchar, BARCODE varchar, STORAGE_ID varchar, CONVEYORID varchar
);
create table T_RK_LOTGOODS (
    PRODUCLOTID varchar, BARCODE varchar, GOODSID varchar, GOODS_TYPEID varchar, REMARK varchar,
    UNIT varchar, PRITID varchar, PRODUCTION_DATE timestamp, ONSHELFUSERID varchar, STOCK_NUM numeric,
    CTL varchar, STS varchar, INDATE timestamp, SHELF_NUM numeric, LOT_ID varchar, WGH numeric,
    GOODS_NAME varchar, USERID varchar, HASVOLUME numeric, GOODS_TYPE_NAME varchar, BAOZHIQI varchar
);
create table T_RK_LOTGOODS_BAK (
    PRODUCLOTID varchar, BARCODE varchar, GOODSID varchar, GOODS_TYPEID varchar, REMARK varchar,
    UNIT varchar, PRITID varchar, PRODUCTION_DATE timestamp, ONSHELFUSERID varchar, STOCK_NUM numeric,
    CTL varchar, STS varchar, INDATE timestamp, SHELF_NUM numeric, LOT_ID varchar, WGH numeric,
    GOODS_NAME varchar, USERID varchar, HASVOLUME numeric, GOODS_TYPE_NAME varchar, BAOZHIQI varchar
);
create table T_RK_RECEIVING (
    RECE_ID varchar, NOTICE_ID varchar, TEAM varchar, RECE_DATE timestamp, DRIVER varchar, RECE_MAN varchar,
    CAR_ID varchar, VERSION varchar, PRINT_MAN varchar, PRINT_DATE timestamp, PRINT_NUM numeric,
    ENTRY_MAN varchar, ENTRY_DATE timestamp, STATIC varchar, REMARK varchar, BUY_NUM_SUM numeric,
    ARR_NUM_SUM numeric, SHELVE_NUM_SUM numeric, STO_NUM_SUM numeric, PROVIDER_ID varchar, SHIPPERS varchar,
    ORI_BILL varchar
);
create table T_RK_RECEIVING_INFO (
    RECE_ID varchar, GOODS_ID varchar, BUY_NUM numeric, ARR_NUM numeric, SHELVE_NUM numeric,
    MADE_DATE timestamp, STO_TRAY varchar, RECE_VOLUEM numeric, GRO_WEIGHT numeric, NET_WEIGHT numeric,
    RECE_MONEY numeric, UNIT varchar, VOLUME_UNIT numeric, STO_NUM numeric, OPERATORID varchar,
    OPERATEDATE timestamp, PRICE numeric, SCALE_UNIT varchar, ACC_NUM numeric
);
create table T_RK_SCLOT (
    PRODUCLOTID varchar
);
create table T_RK_SCLOT_BAK (
    PRODUCLOTID varchar
);
create table T_RK_STORAGE_LOT (
    ACC_MAN varchar, ACC_NUM_SUM numeric, LOT_ID varchar, RECE_ID varchar, RECE_MAN varchar,
    PRINT_MAN varchar, PRINT_NUM numeric, PRINT_DATE timestamp, TYPE varchar, NOTICE_ID varchar,
    STO_ID varchar, REMARK varchar, STO_NUM_SUM numeric, BUY_NUM_SUM numeric, SHELVE_NUM_SUM numeric,
    ARR_NUM_SUM numeric, PROVIDER_ID varchar, OPERATORID varchar, AREA_ID varchar, ACC_ID varchar,
    ORI_BILL varchar, RECE_DATE timestamp, OPERATEDATE timestamp, STATUS varchar, UPGOODSID varchar
);
create table T_RK_STORAGE_LOT_INFO (
    UNIT varchar, PRICE numeric, GOODS_ID varchar, ACC_NUM numeric, LOT_ID varchar, TRAY_ID varchar,
    LOT_VOLUME numeric, GRO_WEIGHT numeric, NET_WEIGHT numeric, LOT_MONEY numeric, BUY_NUM numeric,
    STO_NUM numeric, MADE_DATE timestamp, VOLUME_UNIT numeric, ARR_NUM numeric, OPERATORID varchar,
    OPERATEDATE timestamp, SCALE_UNIT varchar, AREA_ID varchar, STORAGE_ID varchar, GOODS_TYPEID varchar,
    SHELF_NUM numeric, GOODS_MEASURE_ID varchar
);
create table T_RK_WARE_NOTICE (
    WAREHOUSING_ID varchar, PURCHASE_ID varchar, STATE numeric, AMOUNT numeric, REAL_DELIVERY_DATE timestamp,
    RECIPIENTS varchar, CLASS_GROUP varchar, WARE_COUNT numeric, WARE_DATE timestamp, PO_HEADER_ID numeric,
    ORGANIZATION_ID numeric, ORGANIZATION_CODE varchar, SHIP_TO_ORGANIZATION_CODE varchar,
    SHIP_TO_ORGANIZATION_ID numeric, PROVIDER_ID varchar, TOTAL_VOLUME numeric, TOTAL_ROUGH_WEIGHT numeric,
    TOTAL_NET_WEIGH numeric, TOTAL_MONEY numeric, SHELVES_COUNT numeric, WAYBILL_ID varchar,
    SHIPPERS varchar, CARNO varchar, DRIVER varchar, CONFIRM_PERSON varchar, CONFIRM_DATE timestamp,
    EXPECTED_DELIVERY_DATE timestamp, END_DELIVERY_DATE timestamp, RECORD_PERSON varchar,
    CLOSE_PERSON varchar, ORDER_MODE varchar, STORAGE_MODE varchar, TRAY_STATE varchar,
    DISPATCHING_STATE varchar, REMARK varchar, PALLET_COUNT numeric, PURCHASE_COUNT numeric,
    ACCE_NUM numeric, PASS_NUM numeric, STORAGE_ID varchar, ORDER_DATE timestamp, SHELVES_DATE timestamp,
    RECORD_DATE timestamp, CLOSE_DATE timestamp, CLOSE_REASON varchar, ACCE_ID varchar
);
create table T_RK_WARE_NOTICE_BACK (
    WAREHOUSING_ID varchar, PURCHASE_ID varchar, STATE numeric, AMOUNT numeric, REAL_DELIVERY_DATE timestamp,
    RECIPIENTS varchar, CLASS_GROUP varchar, WARE_COUNT numeric, WARE_DATE timestamp, PO_HEADER_ID numeric,
    ORGANIZATION_ID numeric, ORGANIZATION_CODE varchar, SHIP_TO_ORGANIZATION_CODE varchar,
    SHIP_TO_ORGANIZATION_ID numeric, PROVIDER_ID varchar, TOTAL_VOLUME numeric, TOTAL_ROUGH_WEIGHT numeric,
    TOTAL_NET_WEIGH numeric, TOTAL_MONEY numeric, SHELVES_COUNT numeric, WAYBILL_ID varchar,
    SHIPPERS varchar, CARNO varchar, DRIVER varchar, CONFIRM_PERSON varchar, CONFIRM_DATE timestamp,
    EXPECTED_DELIVERY_DATE timestamp, END_DELIVERY_DATE timestamp, RECORD_PERSON varchar,
    CLOSE_PERSON varchar, ORDER_MODE varchar, STORAGE_MODE varchar, TRAY_STATE varchar,
    DISPATCHING_STATE varchar, REMARK varchar, PALLET_COUNT numeric, PURCHASE_COUNT numeric,
    ACCE_NUM numeric, PASS_NUM numeric, STORAGE_ID varchar, ORDER_DATE timestamp, SHELVES_DATE timestamp,
    RECORD_DATE timestamp, CLOSE_DATE timestamp, CLOSE_REASON varchar, ACCE_ID varchar
);
create table T_RK_WARE_NOTICE_TAB (
    LINE_NUM numeric, GOODS_ID varchar, GOODS_NAME varchar, AMOUNT numeric, ARRAMOUNT numeric,
    PACKAGE_ID varchar, WAREHOUSING_ID varchar, PURCHASE_ID varchar, PRINTSTS varchar,
    PRODUCTION_DATE timestamp, GVOLUME numeric, GOODSVOLUME numeric, STORAGE_ID varchar,
    GOODS_MEASURE_ID varchar, PROVIDER_ID varchar, UNIT varchar, DISKSTS varchar, PRINTCS numeric,
    BOXCT numeric, GOODS_TYPE_ID varchar, TOTAL_VOLUME numeric, TOTAL_ROUGH_WEIGHT numeric,
    TOTAL_NET_WEIGH numeric, TOTAL_MONEY numeric, STORAGE_AREA_ID varchar, REMARK varchar,
    OPERATORID varchar, OPERATEDATE timestamp, PRICE numeric, SCALE_UNIT varchar, PO_HEADER_ID numeric,
    PO_LINE_ID numeric, LINE_LOCATION_ID numeric, SHIP_TO_ORGANIZATION_CODE varchar,
    SHIP_TO_ORGANIZATION_ID numeric, SHIPMENT_NUM numeric, PO_DISTRIBUTION_ID numeric,
    DISTRIBUTION_NUM numeric, CONSIGENED_FLAG varchar, UNIT_NAME varchar, ROUGH_WEIGHT numeric,
    NET_WEIGH numeric
);
create table T_RK_WARE_NOTICE_TAB_BACK (
    LINE_NUM numeric, GOODS_ID varchar, GOODS_NAME varchar, AMOUNT numeric, ARRAMOUNT numeric,
    PACKAGE_ID varchar, WAREHOUSING_ID varchar, PURCHASE_ID varchar, PRINTSTS varchar,
    PRODUCTION_DATE timestamp, GVOLUME numeric, GOODSVOLUME numeric, STORAGE_ID varchar,
    GOODS_MEASURE_ID varchar, PROVIDER_ID varchar, UNIT varchar, DISKSTS varchar, PRINTCS numeric,
    BOXCT numeric, GOODS_TYPE_ID varchar, TOTAL_VOLUME numeric, TOTAL_ROUGH_WEIGHT numeric,
    TOTAL_NET_WEIGH numeric, TOTAL_MONEY numeric, STORAGE_AREA_ID varchar, REMARK varchar,
    OPERATORID varchar, OPERATEDATE timestamp, PRICE numeric, SCALE_UNIT varchar, PO_HEADER_ID numeric,
    PO_LINE_ID numeric, LINE_LOCATION_ID numeric, SHIP_TO_ORGANIZATION_CODE varchar,
    SHIP_TO_ORGANIZATION_ID numeric, SHIPMENT_NUM numeric, PO_DISTRIBUTION_ID numeric,
    DISTRIBUTION_NUM numeric, CONSIGENED_FLAG varchar, UNIT_NAME varchar, ROUGH_WEIGHT numeric,
    NET_WEIGH numeric
);
create table T_SCRAP_REASON (
    ID varchar, REASON varchar
);
create table T_SC_GET_MATERIAL (
    PALAN_ID varchar, GOODS_ID varchar, MATERIAL_ID varchar, STAND_NUM numeric, MAX_NUM numeric,
    REALITY_NUM numeric, LOSS_PERCENT numeric, REALITY_MAN varchar, OPERAT_MAN varchar,
    OPERAT_DATE timestamp, REALITY_DATE timestamp, REMARK varchar, UNIT varchar, PRICE numeric,
    GOODS_NUM numeric, UNIT_NAME varchar, GOODS_PLETENUM numeric, COM_PLETE_DATE timestamp, TEAM_ID varchar
);
create table T_SC_GOODS_MATERIAL (
    GOODS_ID varchar, MATERIAL_ID varchar, STAND_NUM numeric, MAX_NUM numeric, LOSS_PERCENT numeric,
    OPERAT_MAN varchar, OPERAT_DATE timestamp, REMARK varchar, UNIT varchar, PRICE numeric,
    GOODS_NUM numeric, SCALING numeric, WIP_ENTITY varchar, WIP_ENTITY_ID varchar, GOODS_UNIT varchar,
    OUT_NUM numeric, GOODS_UNIT_NAME varchar, UNIT_NAME varchar, SHELVES_NUM numeric, NEED_NUM numeric,
    SC_NUM numeric
);
create table T_SC_MATERIAL (
    MATERIAL_ID varchar, MATERIAL_NAME varchar
);
create table T_SC_PLANGOODS (
    PLAN_ID varchar, GOODS_ID varchar, GOODS_NUM numeric, GOODS_COMPLETENUM numeric, COMPLETE_DATE timestamp,
    TEAM_ID varchar, OUT_NUM numeric, MATERIAL_ID varchar, NEED_NUM numeric, LLSTS varchar, STATUS varchar,
    PLAN_NAME varchar, END_NUM numeric, WORN_NUM numeric, LAST_NUM numeric, SHELVES_NUM numeric
);
create table T_SC_PROCESS (
    RECORDDATE timestamp, STORAGE_ID varchar, TASK_ID varchar, GOODS_ID varchar, GOODS_NUM numeric,
    FINISH_NUM numeric, FINISH_DATE timestamp, LAST_NUM numeric, RECORD_PER varchar, REMARK varchar,
    VERSION varchar, GROUP_ID varchar, STATUS varchar, END_NUM numeric, WORN_NUM numeric
);
create table T_SC_PROCESS_PLAN (
    PLAN_NAME varchar, PLAN_ID varchar, STATUS varchar, PLAN_USERID varchar, PLAN_DESCRIPTION varchar,
    PLAN_STARTDATE timestamp, PLAN_CREATETIME timestamp, STORAGE_ID varchar, PLAN_ENDDATE timestamp,
    AUDITING_ID varchar, DATESTAR timestamp, DATEEND timestamp
);
create table T_SC_PRO_BREAK (
    STORAGE_ID varchar, TASK_ID varchar, STEP_ID varchar, GOODS_ID varchar, MATERIAL_ID varchar,
    MATERIAL_NUM numeric, UNIT varchar, BREAK_NUM numeric, BREAK_PER varchar, BREAK_DATE timestamp,
    AREA_ID varchar, RECORD_PER varchar, RECORD_DATE timestamp
);
create table T_SC_TASK (
    TASK_ID varchar, TASK_NAME varchar, PLAN_ID varchar, TASK_DATE timestamp, TASK_NUM numeric,
    TEAM_ID varchar, TASK_DESCRIPTION varchar, COMPLETE_NUM numeric
);
create table T_STOCK_ADJUSTLIST (
    LIST_ID varchar, LIST_DATE timestamp, COUNT_ID varchar, LIST_REASON varchar, LIST_CHECKPER varchar,
    LIST_COUNT varchar, STATUS varchar, REMARK varchar, VERSION varchar, OPERATORID varchar,
    OPERATEDATE timestamp, LIST_CREATEPER varchar, LIST_CONFIRMPER varchar, LIST_CHECKDATE timestamp,
    LIST_CREATEDATE timestamp, LIST_CONFIRMDATE timestamp, STORAGE_ID varchar
);
create table T_STOCK_ADJUSTLIST_INFO (
    LIST_ID varchar, LIST_INFO_GOODSID varchar, LOC_ID varchar, LIST_INFO_COUNT numeric, REMARK varchar,
    VERSION varchar, OPERATORID varchar, OPERATEDATE timestamp, NEWCOUNT numeric, OLDCOUNT numeric,
    STORAGE_ID varchar, AREA_ID varchar, PUTIN_ID varchar, NEWSHEET varchar, GOODS_NAME varchar,
    PRODUCTION_DATE timestamp, GOODS_TYPEID varchar, DATASTS varchar, GOODS_ID varchar
);
create table T_STOCK_AREA_REP (
    AREA_REP_ID varchar, TOTAL_PLAN_NUM numeric, REAL_PLAN_NUM numeric, CREATE_PERSON varchar,
    CONFIRM_PERSON varchar, OUT_PERSON varchar, IN_PERSON varchar, CREATE_TIME timestamp,
    CONFIRM_TIME timestamp, OUT_TIME timestamp, IN_TIME timestamp, STATE varchar, REASON varchar,
    REMARK varchar, STORAGE_ID varchar, OUT_AREA_ID varchar, IN_AREA_ID varchar, CREATE_METHOD varchar,
    PRINT_COUNT numeric, COUNT_ID varchar, GOODS_ID varchar, GOODS_NAME varchar, STO_AREA varchar,
    STO_SEAT varchar, BOOK_NUM numeric, STO_NUM numeric, STATUS varchar, DIFF_NUM numeric, DATASTS varchar,
    PUTIN_ID varchar, LOCATION_ID varchar, CTL varchar
);
create table T_STOCK_AREA_REP_BACK (
    AREA_REP_ID varchar, TOTAL_PLAN_NUM numeric, REAL_PLAN_NUM numeric, CREATE_PERSON varchar,
    CONFIRM_PERSON varchar, OUT_PERSON varchar, IN_PERSON varchar, CREATE_TIME timestamp,
    CONFIRM_TIME timestamp, OUT_TIME timestamp, IN_TIME timestamp, STATE varchar, REASON varchar,
    REMARK varchar, STORAGE_ID varchar, OUT_AREA_ID varchar, IN_AREA_ID varchar, CREATE_METHOD varchar,
    PRINT_COUNT numeric, COUNT_ID varchar, GOODS_ID varchar, GOODS_NAME varchar, STO_AREA varchar,
    STO_SEAT varchar, BOOK_NUM numeric, STO_NUM numeric, STATUS varchar, DIFF_NUM numeric, DATASTS varchar,
    PUTIN_ID varchar, LOCATION_ID varchar, CTL varchar
);
create table T_STOCK_AREA_REP_IN (
    AREA_REP_ID varchar, IN_LOC_ID varchar, PLAN_COUNT numeric, REAL_COUNT numeric, GOODS_ID varchar,
    TAB_IN_ID varchar, GOODS_NAME varchar, MISTOCK_NUM numeric, UNIT varchar, SCALE_UNIT varchar,
    PRICE numeric
);
create table T_STOCK_AREA_REP_OUT (
    AREA_REP_ID varchar, OUT_LOC_ID varchar, PLAN_COUNT numeric, REAL_COUNT numeric, GOODS_ID varchar,
    TAB_OUT_ID varchar, UNIT varchar, SCALE_UNIT varchar, PRICE numeric, PUTIN_ID varchar,
    DOCCTNUMBER varchar, SPECIFICATION varchar, PRODUCTION_DATE timestamp, WARE_DATE timestamp,
    PROVIDER_ID varchar
);
create table T_STOCK_COUNTING (
    COUNT_ID varchar, COUNT_DATE timestamp, COUNT_MAN varchar, CONFIRM_MAN varchar, CONFIRM_DATE timestamp,
    PLAN_MAN varchar, PLAN_DATE timestamp, REVIEW_MAN varchar, REVIEW_DATE timestamp, STO_ID varchar,
    COUNT_TYPE varchar, REMARK varchar, COUNT_BACK varchar, COUNT_STATUS varchar, CREATE_TYPE varchar,
    ORI_ID varchar
);
create table T_STOCK_COUNTING_INFO (
    COUNT_ID varchar, GOODS_ID varchar, STO_AREA varchar, STO_SEAT varchar, BOOK_NUM numeric,
    STO_NUM numeric, STATUS varchar, DIFF_NUM numeric
);
create table T_STOCK_INVERTORY (
    PLCID varchar, LOCATION_ID varchar, STATION varchar
);
create table T_STOCK_MOVELOC (
    MOVELOC_ID varchar, MOVELOC_TYPE varchar, TOTAL_PLAN_NUM numeric, TOTAL_REAL_NUM numeric,
    CREATE_PERSON varchar, CONFIRM_PERSON varchar, MOVE_PERSON varchar, CREATE_TIME timestamp,
    CONFIRM_TIME timestamp, MOVE_TIME timestamp, REASON varchar, REMARK varchar, STATE varchar,
    AREA_ID varchar, STORAGE_ID varchar, PRINT_COUNT numeric
);
create table T_STOCK_MOVELOC_BACK (
    MOVELOC_ID varchar, MOVELOC_TYPE varchar, TOTAL_PLAN_NUM numeric, TOTAL_REAL_NUM numeric,
    CREATE_PERSON varchar, CONFIRM_PERSON varchar, MOVE_PERSON varchar, CREATE_TIME timestamp,
    CONFIRM_TIME timestamp, MOVE_TIME timestamp, REASON varchar, REMARK varchar, STATE varchar,
    AREA_ID varchar, STORAGE_ID varchar, PRINT_COUNT numeric
);
create table T_STOCK_MOVELOC_TAB (
    MOVELOC_ID varchar, GOODS_ID varchar, OLD_LOC_ID varchar, NEW_LOC_ID varchar, PLAN_NUM numeric,
    REAL_NUM numeric, MOVELOC_TAB_ID varchar, MISTOCK_NUM numeric, UNIT varchar, SCALE_UNIT varchar,
    PRICE numeric, PUTIN_ID varchar, DOCCTNUMBER varchar, SPECIFICATION varchar, PRODUCTION_DATE timestamp,
    WARE_DATE timestamp, PROVIDER_ID varchar
);
create table T_STOCK_PROREP (
    PRO_ID varchar, TOTAL_NUM numeric, CREATE_MAN varchar, CONFIRM_MAN varchar, OPERATORID varchar,
    OPERATEDATE timestamp, CREATE_DATE timestamp, CONFIRM_DATE timestamp, EXPECT_DATE timestamp,
    PROREP_STATUS varchar, STORAGE_ID varchar, STORAGE_AREA_ID varchar, SHIPPERS varchar, ORI_BILL varchar,
    RESION varchar, PRINT_COUNT numeric, REMARK varchar, PROREP_ID varchar, VERSION varchar,
    PRO_TYPE varchar
);
create table T_STOCK_PROREP_INFO (
    PROREP_ID varchar, GOODS_ID varchar, PRO_ID varchar, GOODS_COUNT numeric, SHEVL_NUM numeric,
    PRICE numeric, UNIT varchar, SUMPRICE numeric, REMARK varchar, VERSION varchar, SELECTID varchar,
    GOODS_NAME varchar, UNIT_NAME varchar, SCALE_UNIT varchar, SORT numeric, SKU_NAME varchar,
    SKU_NUM numeric
);
create table T_STOCK_STOREP (
    STOREP_ID varchar, TOTALOUT_NUM numeric, CREATE_MAN varchar, CONFIRM_MAN varchar, OPERATORID varchar,
    OPERATEDATE timestamp, CREATE_DATE timestamp, CONFIRM_DATE timestamp, EXPECT_DATE timestamp,
    STOSTART_ID varchar, STOEND_ID varchar, STOREP_STATUS varchar, REMARK varchar, RESION varchar,
    SHIPPERS varchar, ORI_BILL varchar, VERSION varchar, PRINT_COUNT numeric, STORAGE_ID varchar,
    STORAGE_AREA_ID varchar
);
create table T_STOCK_STOREP_INFO (
    STOREP_ID varchar, GOODS_ID varchar, GOODSOUT_COUNT numeric, REMARK varchar, PRICE numeric, UNIT varchar,
    SUMPRICE numeric, SHEVLS_NUM numeric, VERSION varchar, SELECTID varchar, UNIT_NAME varchar,
    SCALE_UNIT varchar, SORT numeric, SKU_NAME varchar, SKU_NUM numeric, STORAGE_ID varchar,
    COST_PRICE numeric, SUM_COST_PRICE numeric
);
create table T_STR_ACCORDING (
    ACCORD_ID varchar, ACCORD_START numeric, ACCORD_END numeric, ACCORD_NUM numeric, REMARK varchar,
    VERSION varchar, AUTO_ID varchar
);
create table T_STR_AREAREP (
    REP_TIME numeric, STRATEGY_ID varchar, STRATEGY_NAME varchar, STRATEGY_STATE varchar, REMARK varchar,
    VERSION varchar, CREATE_MAN varchar, CREATE_DATE timestamp, UPDATE_MAN varchar, UPDATE_DATE timestamp
);
create table T_STR_AREAREP_GOODS (
    STRATEGY_ID varchar, GOODS_ID varchar, STOCK_NUM numeric, NUM numeric, UNIT varchar, STORAGE_ID varchar,
    PRO_ID varchar, GOODS_TYPE_ID varchar, COUNT_NUM numeric
);
create table T_STR_AREAREP_STORAGE (
    STORAGE_ID varchar, OUT_AREA_ID varchar, IN_AREA_ID varchar, STRATEGY_ID varchar
);
create table T_STR_AUTOTASK (
    STRATEGY_ID varchar, TRAN_TYPE varchar, WORK_TYPE varchar, STRATEGY_NAME varchar, IS_AUTO numeric,
    IS_AUTOCREATE numeric, TASK_COUNT numeric, AUTO_ACCORDING varchar, REMARK varchar, STATUS numeric,
    VERSION varchar, USER_ID varchar, CREATE_DATE timestamp
);
create table T_STR_PROREP (
    REP_TIME numeric, STRATEGY_ID varchar, STRATEGY_NAME varchar, STRATEGY_STATUS varchar,
    CREATE_MAN varchar, CREATE_DATE timestamp, UPDATE_MAN varchar, UPDATE_DATE timestamp, OPERATORID varchar,
    OPERATEDATE timestamp, REMARK varchar, VERSION varchar
);
create table T_STR_PROREP_GOODS (
    STRATEGY_ID varchar, STORAGE_ID varchar, PRO_ID varchar, GOODS_ID varchar, STOCK_NUM numeric,
    COUNT_NUM numeric, UNIT varchar, GOODS_TYPE_ID varchar
);
create table T_SYS_DICTIONARYTYPE (
    DICTIONARYTYPE varchar, DICTIONKEY numeric, DICTIONARYNAME varchar, DESCRIPTION varchar,
    DICTIONARYIDTITLE varchar, DICTIONARYNAMETITLE varchar, OPERATORID varchar, OPERATEDATE timestamp,
    MNCODE varchar, VCMODIFY varchar, VCDELETE varchar, VCADD varchar, CACHE varchar
);
create table T_SYS_DICTIONARY_TAB (
    VC_DICTIONARY_NAME varchar, VC_CHAR_VALUE varchar, VC_DICTIONARY_TYPE varchar, VC_DICTIONARY_ID varchar,
    C_FLAG varchar, OPERATORID varchar, OPERATEDATE timestamp, N_NUMBER_VALUE numeric, VC_SORT_ID numeric,
    VC_PINYIN_CODE varchar, VC_DESCRIPTION varchar
);
create table T_SYS_PARAM (
    PARAMTYPE varchar, PARAMCOMMENTS varchar, PARAMVALUE varchar, SYSUSER varchar, PARAMDATE timestamp,
    PARAMMENU varchar
);
create table T_SYS_SCHEDULING (
    S_DATE timestamp, S_USER varchar, S_TYPE varchar, S_STORAGE varchar, STATUS varchar, S_KIND varchar,
    S_STARTIME timestamp, S_ENDTIME timestamp, ID varchar, REMARK varchar, S_DATE_STAR timestamp,
    S_DATE_END timestamp
);
create table T_SYS_TEAM (
    TEAM_NAME varchar, TEAM_ID varchar, TEAM_MASTER varchar, REMARK varchar, PY_NAME varchar,
    WORK_TYPE varchar, DEP_ID varchar, DEP_NAME varchar
);
create table T_SYS_TEAMUSER (
    TEAM_ID varchar, USER_ID varchar
);
create table T_UPSHELF (
    UPGOODS_ID varchar, LOT_ID varchar, STATUS numeric
);
create table T_UPSTYCTS (
    STORAGE_AREA_ID varchar, STORAGE_ID varchar, UPSTRATEGY_ID varchar, VC_DICTIONARY_ID varchar,
    GOODS_TYPE_ID varchar, STATUS varchar
);
create table T_UPSTYSTAGE (
    UPSTRATEGY_ID varchar, STORAGE_ID varchar, STORAGE_AREA_ID varchar, LOCATION_BEGIN varchar,
    LOCATION_END varchar, VERSION varchar
);

create sequence SEQ_ACCORDING;
create sequence SEQ_BASE_GOODS_TYPE_ID;
create sequence SEQ_BASE_MESSAGE;
create sequence SEQ_BASE_PRINT_ID;
create sequence SEQ_CK_ORDERS;
create sequence SEQ_COMPANY_GROUP_ID;
create sequence SEQ_DOWNSTRATEGY_ID;
create sequence SEQ_LTK_STAND;
create sequence SEQ_MI_PACKBACK_LOG_ID;
create sequence SEQ_MI_STOCK_BACK;
create sequence SEQ_PLC_TASKINVAL;
create sequence SEQ_RK_ACCEPTANCE_ID;
create sequence SEQ_RK_RECEVE;
create sequence SEQ_ROLE_ID;
create sequence SEQ_SCHEDULING;
create sequence SEQ_SC_PLANGOODS_ID;
create sequence SEQ_STOCK_ADLISTINFO_ID;
create sequence SEQ_STOCK_COUNTING;
create sequence SEQ_STOCK_MOVELOC;
create sequence SEQ_STOCK_PROVIDEREP_ID;
create sequence SEQ_STOCK_STORAGEREP_ID;
create sequence SEQ_STR_AREAREP;
create sequence SEQ_STR_AUTOTASK;
create sequence SEQ_STR_PRO_GOODS;
create sequence SEQ_UPSTRATEGY_ID;
create sequence SEQ_USER_NUMBER;
-- MIStockBackData.AddBMiStockack leaves ID and OPERATOR_DATE to the database: Update and Delete find the row by ID,
-- FrmCounting's dynamic count takes the rows of today's OPERATOR_DATE
alter table T_MI_STOCK_BACK alter ID set default nextval('SEQ_MI_STOCK_BACK');
alter table T_MI_STOCK_BACK alter OPERATOR_DATE set default localtimestamp(0);

create view T_VIEW_MISTOCKSEARCH as
    select s.*, i.STORAGE_NAME, a.STORAGE_AREA_NAME, l.STATUS, g.PERIOD, g.UNIT, g.SPECIFICATION,
        a.STORAGE_AREA_NAME AREA_NAME, p.PROVIDER_NAME
    from T_MI_STOCK s
    left join T_BASE_STORAGEINFO i on i.STORAGE_ID = s.STORAGE_ID
    left join T_BASE_STORAGE_AREA a on a.STORAGE_AREA_ID = s.AREA_ID
    left join T_BASE_STORAGE_AREA_LOCATION l on l.LOCATION_ID = s.LOCATION_ID
    left join T_BASE_GOODS g on g.GOODS_ID = s.GOODS_ID
    left join T_BASE_PROVIDER_DICTIONARY p on p.PROVIDER_ID = s.PROVIDER_ID;

create view T_VIEW_MISTOCKBACKSEARCH as
    select b.*, i.STORAGE_NAME, a.STORAGE_AREA_NAME
    from T_MI_STOCK_BACK b
    left join T_BASE_STORAGEINFO i on i.STORAGE_ID = b.STORAGE_ID
    left join T_BASE_STORAGE_AREA a on a.STORAGE_AREA_ID = b.AREA_ID;

create view VIEW_RKREPORT as
    select o.LOT_ID, o.PROVIDER_ID, o.REMARK, o.SHELF_NUM SJ_NUM, o.LOCATION_ID, o.STO_NUM RK_NUM,
        o.ACC_NUM DH_NUM, n.AMOUNT CG_NUM, n.ORDER_DATE CG_DATE, r.RECE_DATE DH_DATE, l.OPERATEDATE RK_DATE,
        o.ONDATE, o.CTL, o.WHSELOC, o.GOODSID, o.GOODSNAME, o.STORAGE_ID, i.STORAGE_NAME
    from T_ONGOODSSHELF o
    left join T_RK_STORAGE_LOT l on l.LOT_ID = o.LOT_ID
    left join T_RK_RECEIVING r on r.RECE_ID = l.RECE_ID
    left join T_RK_WARE_NOTICE n on n.WAREHOUSING_ID = l.NOTICE_ID
    left join T_BASE_STORAGEINFO i on i.STORAGE_ID = o.STORAGE_ID;

create view VIEW_CKREPORT as
    select p.PICKINGID, p.OUT_ID, p.GOOD_ID GOODS_ID, p.GOODS_NAME, p.BARCODE, p.LOC_ID LOCATION_ID, p.CTL,
        p.PRODUCLOTID, p.GOODS_NUM, p.GOODS_NUM_SJ, p.WARE_DATE, p.PRODUCTION_DATE, p.STORAGE_ID, i.STORAGE_NAME
    from T_CK_PICKINGWAVEGOODS p
    left join T_BASE_STORAGEINFO i on i.STORAGE_ID = p.STORAGE_ID;

