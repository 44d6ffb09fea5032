-- Seed rows the client needs to start: one user with a role and a storage, the menu of the stock
-- screens (WMS.FrmStock) with their ribbon functions granted to the role, and the dictionaries they read.

insert into T_BASE_COMPANY (COM_ID, COM_NAME, COM_STATUS, COM_TYPE, GROUP_ID) values ('C01', '总公司', '1', '1', '0');
insert into T_BASE_STORAGE_TYPE (STORAGE_TYPE_ID, STORAGE_TYPE_NAME) values ('1', '成品仓');
insert into T_BASE_STORAGEINFO (STORAGE_ID, STORAGE_NAME, STORAGE_SHORT_NAME, STORAGE_TYPE_ID, STATUS, SORT) values ('S01', '一号仓库', '一号仓', '1', '1', 1);
insert into T_BASE_ROLEDICTIONARY (ROLE_ID, ROLE_NAME, ROLE_DESC) values ('R01', '管理员', '全部权限');
insert into T_BASE_USERINFO (USER_ID, NAME, PASSWORD, COM_ID, ROLE_ID, STORAGE_ID, USER_STATUS, USRINFO_STATUS, USER_NUMBER, SEX, ISDRIVER)
    values ('admin', '管理员', '123456', 'C01', 'R01', 'S01', '1', '1', '1', '1', '0');
insert into T_BASE_ROLE (USER_ID, ROLE_ID) values ('admin', 'R01');
insert into T_BASE_USERDEPART (USER_ID, DEP_ID) values ('admin', 'C01');
insert into T_BASE_STORAGE_ROLE (ROLE_ID, STORAGE_ID, STORAGE_NAME) values ('R01', 'S01', '一号仓库');

insert into T_BASE_MENU (MENU_ID, P_MENU_ID, MENU_NAME, MENU_LEVEL, MENU_FORM, MENU_TAG, MENU_IMAGE, MENU_SORT, STATUS, MENU_VAL) values
    ('100', '0', '库存管理', '1', '', 'WMS.FrmStock', '0', 1, '1', '0'),
    ('101', '100', '库存盘点', '2', 'FrmCounting', 'WMS.FrmStock', '0', 1, '1', '0'),
    ('1001', '100', '盘点录入', '2', 'FrmCountingDet', 'WMS.FrmStock', '0', 2, '1', '0'),
    ('103', '100', '移位单', '2', 'FrmMoveLoc', 'WMS.FrmStock', '0', 4, '1', '0'),
    ('104', '100', '供应商补货单', '2', 'FrmProviderREP', 'WMS.FrmStock', '0', 5, '1', '0'),
    ('105', '100', '库存查看', '2', 'FrmSearchMIStock', 'WMS.FrmStock', '0', 6, '1', '0'),
    ('1002', '100', '库存调整', '2', 'FrmStockAdjust', 'WMS.FrmStock', '0', 7, '1', '0');
insert into T_BASE_MENUROLE (MENU_ID, ROLE_ID) select MENU_ID, 'R01' from T_BASE_MENU;

insert into T_BASE_FUNCTIONINFO (FUN_ID, MENU_ID, FUN_NAME, FUN_DICTORY, FUN_TAG, FUN_METHOD, FUN_SORT, FUN_VISIBLE) values
    ('10101', '101', 'btnAdd', '新增', 'Add', '1', 1, '1'),
    ('10102', '101', 'btnEdit', '修改', 'Edit', '1', 2, '1'),
    ('10103', '101', 'btnDel', '删除', 'Del', '1', 3, '1'),
    ('10104', '101', 'btnSave', '保存', 'Save', '1', 4, '1'),
    ('10105', '101', 'btnRefresh', '刷新', 'Refresh', '1', 5, '1'),
    ('10106', '101', 'btnConfirm', '确认', 'Confirm', '1', 6, '1'),
    ('10107', '101', 'btnSearch', '查询', 'Search', '1', 7, '1'),
    ('10108', '101', 'btnPrint', '打印', 'Print', '1', 8, '1'),
    ('10109', '101', 'btnCount', '盘点录入', 'Count', '1', 9, '1'),
    ('10110', '101', 'btnAudit', '申请复盘', 'Audit', '1', 10, '1'),
    ('10111', '101', 'btnAdjust', '库存调整', 'Adjust', '1', 11, '1'),
    ('10112', '101', 'btnGoods', '选择商品', 'Goods', '1', 12, '1'),
    ('10113', '101', 'btnExportDataButton', '导出', 'ExportDataButton', '1', 13, '1'),
    ('100101', '1001', 'btnAdd', '录入', 'Add', '1', 1, '1'),
    ('100102', '1001', 'btnEdit', '修改', 'Edit', '1', 2, '1'),
    ('100103', '1001', 'btnDel', '删除', 'Del', '1', 3, '1'),
    ('100104', '1001', 'btnSave', '保存', 'Save', '1', 4, '1'),
    ('100105', '1001', 'btnConfirm', '确认', 'Confirm', '1', 5, '1'),
    ('100106', '1001', 'btnSearch', '查询', 'Search', '1', 6, '1'),
    ('100107', '1001', 'btnRefreshDataButton', '刷新', 'RefreshDataButton', '1', 7, '1'),
    ('100108', '1001', 'btnExportDataButton', '导出', 'ExportDataButton', '1', 8, '1'),
    ('100109', '1001', 'btnPrintDataButton', '打印', 'PrintDataButton', '1', 9, '1'),
    ('100110', '1001', 'btnAuditDataButton', '审核', 'AuditDataButton', '1', 10, '1'),
    ('100111', '1001', 'btnReturnAuditDataButton', '反审核', 'ReturnAuditDataButton', '1', 11, '1'),
    ('10301', '103', 'btnAdd', '新增', 'Add', '1', 1, '1'),
    ('10302', '103', 'btnChooseGoods', '选择商品', 'ChooseGoods', '1', 2, '1'),
    ('10303', '103', 'btnAddTab', '拆分', 'AddTab', '1', 3, '1'),
    ('10304', '103', 'btnDel', '删除', 'Del', '1', 4, '1'),
    ('10305', '103', 'btnEdit', '修改', 'Edit', '1', 5, '1'),
    ('10306', '103', 'btnSave', '保存', 'Save', '1', 6, '1'),
    ('10307', '103', 'btnConfirm', '审核', 'Confirm', '1', 7, '1'),
    ('10308', '103', 'btnFinish', '完成', 'Finish', '1', 8, '1'),
    ('10309', '103', 'btnClose', '关闭', 'Close', '1', 9, '1'),
    ('10310', '103', 'btnRefresh', '刷新', 'Refresh', '1', 10, '1'),
    ('10311', '103', 'btnClear', '清空', 'Clear', '1', 11, '1'),
    ('10312', '103', 'btnPrint', '打印', 'Print', '1', 12, '1'),
    ('10313', '103', 'btnSearch', '查询', 'Search', '1', 13, '1'),
    ('10314', '103', 'btnRemark', '备注', 'Remark', '1', 14, '1'),
    ('10401', '104', 'btnAdd', '新增', 'Add', '1', 1, '1'),
    ('10402', '104', 'btnSave', '保存', 'Save', '1', 2, '1'),
    ('10403', '104', 'btnEdit', '修改', 'Edit', '1', 3, '1'),
    ('10404', '104', 'btnDel', '删除', 'Del', '1', 4, '1'),
    ('10405', '104', 'btnConfirm', '确认', 'Confirm', '1', 5, '1'),
    ('10406', '104', 'btnReview', '审核', 'Review', '1', 6, '1'),
    ('10407', '104', 'btnCommit', '提交', 'Commit', '1', 7, '1'),
    ('10408', '104', 'btnRebreak', '重新编辑', 'Rebreak', '1', 8, '1'),
    ('10409', '104', 'btnClear', '移除明细', 'Clear', '1', 9, '1'),
    ('10410', '104', 'btnSearch', '查询', 'Search', '1', 10, '1'),
    ('10411', '104', 'btnRefresh', '刷新', 'Refresh', '1', 11, '1'),
    ('10412', '104', 'btnPrint', '打印', 'Print', '1', 12, '1'),
    ('10413', '104', 'btnEnSure', '确定', 'EnSure', '1', 13, '1'),
    ('10414', '104', 'btnExport', '导出', 'Export', '1', 14, '1'),
    ('10415', '104', 'btnAudit', '复核', 'Audit', '1', 15, '1'),
    ('10501', '105', 'btnSearch', '查询', 'Search', '1', 1, '1'),
    ('10502', '105', 'btnRefresh', '刷新', 'Refresh', '1', 2, '1'),
    ('10503', '105', 'btnClear', '清空', 'Clear', '1', 3, '1'),
    ('10504', '105', 'btnExport', '导出', 'Export', '1', 4, '1'),
    ('10505', '105', 'btnImport', '导入', 'Import', '1', 5, '1'),
    ('100201', '1002', 'btnAdd', '新增', 'Add', '1', 1, '1'),
    ('100202', '1002', 'btnSelect', '选择库存', 'Select', '1', 2, '1'),
    ('100203', '1002', 'btnMove', '移除明细', 'Move', '1', 3, '1'),
    ('100204', '1002', 'btnClear', '清空明细', 'Clear', '1', 4, '1'),
    ('100205', '1002', 'btnSave', '保存', 'Save', '1', 5, '1'),
    ('100206', '1002', 'btnEdit', '修改', 'Edit', '1', 6, '1'),
    ('100207', '1002', 'btnConfirm', '确认', 'Confirm', '1', 7, '1'),
    ('100208', '1002', 'btnCheck', '审核', 'Check', '1', 8, '1'),
    ('100209', '1002', 'btnInvalid', '作废', 'Invalid', '1', 9, '1'),
    ('100210', '1002', 'btnDel', '删除', 'Del', '1', 10, '1'),
    ('100211', '1002', 'btnCancel', '取消', 'Cancel', '1', 11, '1'),
    ('100212', '1002', 'btnRefresh', '刷新', 'Refresh', '1', 12, '1'),
    ('100213', '1002', 'btnImport', '导入', 'Import', '1', 13, '1'),
    ('100214', '1002', 'btnSaveImport', '保存导入', 'SaveImport', '1', 14, '1');
insert into T_BASE_FUNCTIONROLE (FUN_ID, MENU_ID, ROLE_ID) select FUN_ID, MENU_ID, 'R01' from T_BASE_FUNCTIONINFO;

insert into T_SYS_DICTIONARYTYPE (DICTIONARYTYPE, DICTIONARYNAME) values
    ('vc_uom', '计量单位'),
    ('Rep_reason', '补货原因'),
    ('REMARK_TYPE', '备注类型'),
    ('moveloc_type', '移位类型'),
    ('moveloc_state', '移位状态'),
    ('COUNT_TYPE', '盘点类型');
insert into T_SYS_DICTIONARY_TAB (VC_DICTIONARY_TYPE, VC_DICTIONARY_ID, VC_DICTIONARY_NAME, VC_CHAR_VALUE, N_NUMBER_VALUE, VC_SORT_ID, C_FLAG) values
    ('vc_uom', '01', '个', '01', 1, 1, '1'),
    ('vc_uom', '02', '箱', '02', 2, 2, '1'),
    ('vc_uom', '03', '件', '03', 3, 3, '1'),
    ('vc_uom', '04', '千克', '04', 4, 4, '1'),
    ('Rep_reason', 'REP01', '库存不足', '0', 1, 1, '1'),
    ('Rep_reason', 'REP02', '计划补货', '1', 2, 2, '1'),
    ('REMARK_TYPE', '0', '常用备注', '0', 1, 1, '1'),
    ('moveloc_type', '0', '普通移位', '0', 1, 1, '1'),
    ('moveloc_type', '1', '整理移位', '1', 2, 2, '1'),
    ('moveloc_state', '0', '未审核', '0', 1, 1, '1'),
    ('moveloc_state', '1', '已审核', '1', 2, 2, '1'),
    ('moveloc_state', '2', '移位完成', '2', 3, 3, '1'),
    ('moveloc_state', '3', '关闭', '3', 4, 4, '1'),
    ('COUNT_TYPE', '0', '全盘', '0', 1, 1, '1'),
    ('COUNT_TYPE', '1', '动盘', '1', 2, 2, '1'),
    ('COUNT_TYPE', '2', '自定义', '2', 3, 3, '1');
insert into T_BASE_REMARK_DICTIONARY (ID, CONTENT, REMARK_TYPE) values ('1', '按计划执行', '0'), ('2', '加急处理', '0');
insert into T_BASE_REMARK_DICTIONARY (ID, CONTENT, REMARK_TYPE) values ('3', '按时盘点', '3'), ('4', '盘点差异调整', '9');

-- a little stock so the screens have data
insert into T_BASE_GOODS_TYPE (GOODS_TYPE_ID, GOODS_TYPE_NAME, STATUS) values ('T01', '成品', '1');
insert into T_BASE_PROVIDER_DICTIONARY (PROVIDER_ID, PROVIDER_NAME) values ('P01', '华东供应商');
insert into T_BASE_GOODS (GOODS_ID, INVENTORY_ITEM_ID, GOODS_NAME, BARCODE, GOODS_TYPE_ID, PROVIDER_ID, UNIT, SCALE_UNIT, SPECIFICATION, PERIOD, PRICE, GVOLUME, STATUS) values
    ('G001', 'G001', '矿泉水', '6900000000011', 'T01', 'P01', '02', '01', '24瓶/箱', 12, 30, 1, '1'),
    ('G002', 'G002', '方便面', '6900000000028', 'T01', 'P01', '02', '01', '12袋/箱', 6, 45, 1, '1'),
    ('G003', 'G003', '食用油', '6900000000035', 'T01', 'P01', '03', '03', '5L/桶', 18, 60, 1, '1');
insert into T_BASE_STORAGE_AREA (STORAGE_AREA_ID, STORAGE_AREA_NAME, STORAGE_ID, STATUS, SORT) values ('A01', '常温区', 'S01', '1', 1);
insert into T_BASE_STORAGE_AREA_LOCATION (LOCATION_ID, STORAGE_ID, STORAGE_AREA_ID, STATUS, VOLUME, HASVOLUME, SORT) values
    ('L01-01', 'S01', 'A01', '0', 100, 20, 1),
    ('L01-02', 'S01', 'A01', '0', 100, 10, 2),
    ('L01-03', 'S01', 'A01', '0', 100, 0, 3),
    ('L01-04', 'S01', 'A01', '0', 100, 0, 4);
insert into T_MI_STOCK (STOCK_ID, PUTIN_ID, STORAGE_ID, AREA_ID, LOCATION_ID, GOODS_ID, GOODS_NAME, BARCODE, GOODS_TYPEID, SHELVES_NUM, OCCUPY_NUM, ABLE_NUM, STS, CTL, PROVIDER_ID, PRODUCTION_DATE, WARE_DATE) values
    ('1', 'B001', 'S01', 'A01', 'L01-01', 'G001', '矿泉水', '6900000000011', 'T01', 20, 0, 20, '0', '0', 'P01', localtimestamp - interval '30 days', localtimestamp - interval '20 days'),
    ('2', 'B002', 'S01', 'A01', 'L01-02', 'G002', '方便面', '6900000000028', 'T01', 10, 0, 10, '0', '0', 'P01', localtimestamp - interval '10 days', localtimestamp - interval '5 days');
-- the area of each location, as the location lookups by area read it (StorageAreaLocationData.GetLocationInfoDS)
insert into T_BASE_LOC_AREA (STORAGE_AREA_ID, LOCATION_ID, STORAGE_ID, STORAGE_AREA_NAME) values
    ('A01', 'L01-01', 'S01', '常温区'), ('A01', 'L01-02', 'S01', '常温区'), ('A01', 'L01-03', 'S01', '常温区'), ('A01', 'L01-04', 'S01', '常温区');

-- supplier replenishment: 矿泉水 also counted in bottles (24 to a case), for the line unit editor
insert into T_BASE_GOODS_MEASURE (GOODS_ID, UNIT_ID, CONVERSION_RATIO) values ('G001', '01', 24);

-- FrmCounting's 生成方式 (CREATE_TYPE): 0 made by hand, 1 the recount order Audit creates
insert into T_SYS_DICTIONARYTYPE (DICTIONARYTYPE, DICTIONARYNAME) values ('create_method', '生成方式');
insert into T_SYS_DICTIONARY_TAB (VC_DICTIONARY_TYPE, VC_DICTIONARY_ID, VC_DICTIONARY_NAME, VC_CHAR_VALUE, N_NUMBER_VALUE, VC_SORT_ID, C_FLAG) values
    ('create_method', '0', '手工创建', '0', 1, 1, '1'),
    ('create_method', '1', '复盘生成', '1', 2, 2, '1');
