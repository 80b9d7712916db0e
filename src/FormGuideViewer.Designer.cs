namespace Torvoza.Report.Main
{
    partial class FormGuideViewer
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGuideViewer));
            this.listView1 = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView1.HideSelection = false;
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(484, 390);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.StateImageList = this.imageList1;
            this.listView1.TabIndex = 0;
            this.listView1.TileSize = new System.Drawing.Size(250, 50);
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Tile;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            this.listView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView1_KeyDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Folder-Closed.ico");
            this.imageList1.Images.SetKeyName(1, "world.png");
            this.imageList1.Images.SetKeyName(2, "Summary.ico");
            this.imageList1.Images.SetKeyName(3, "ReceivedPaymentsPlanForm");
            this.imageList1.Images.SetKeyName(4, "GoodsForm");
            this.imageList1.Images.SetKeyName(5, "Base_Dict");
            this.imageList1.Images.SetKeyName(6, "PaymentsForm");
            this.imageList1.Images.SetKeyName(7, "FormBarCode");
            this.imageList1.Images.SetKeyName(8, "RepOfficeForm");
            this.imageList1.Images.SetKeyName(9, "WarehouseForm");
            this.imageList1.Images.SetKeyName(10, "CompanyForm");
            this.imageList1.Images.SetKeyName(11, "FormSupply");
            this.imageList1.Images.SetKeyName(12, "FormChannelGroup");
            this.imageList1.Images.SetKeyName(13, "FormCustomerInfo");
            this.imageList1.Images.SetKeyName(14, "ShopsForm");
            this.imageList1.Images.SetKeyName(15, "PurchaseForm");
            this.imageList1.Images.SetKeyName(16, "WareArrivalForm");
            this.imageList1.Images.SetKeyName(17, "FactoryBoxForm");
            this.imageList1.Images.SetKeyName(18, "WarePuRenoticeForm");
            this.imageList1.Images.SetKeyName(19, "AdjustGoodsFlatForm");
            this.imageList1.Images.SetKeyName(20, "ApplyOutForm");
            this.imageList1.Images.SetKeyName(21, "SortingByPartRulesDetailForm");
            this.imageList1.Images.SetKeyName(22, "SortingRulesDetailForm");
            this.imageList1.Images.SetKeyName(23, "SortingForm");
            this.imageList1.Images.SetKeyName(24, "SmartPuSortingForm");
            this.imageList1.Images.SetKeyName(25, "SmartOweSortingForm");
            this.imageList1.Images.SetKeyName(26, "RenoticeForm");
            this.imageList1.Images.SetKeyName(27, "SmartSortingForm");
            this.imageList1.Images.SetKeyName(28, "OrdersForm");
            this.imageList1.Images.SetKeyName(29, "QiOrdersForm");
            this.imageList1.Images.SetKeyName(30, "ApplyForm");
            this.imageList1.Images.SetKeyName(31, "WarehouseSaleForm");
            this.imageList1.Images.SetKeyName(32, "PureceiptForm");
            this.imageList1.Images.SetKeyName(33, "WareDeliveryForm");
            this.imageList1.Images.SetKeyName(34, "StockOutCenterForm");
            this.imageList1.Images.SetKeyName(35, "WareLoadOutForm");
            this.imageList1.Images.SetKeyName(36, "WareLoadInForm");
            this.imageList1.Images.SetKeyName(37, "WMS_DeliveryByDeliveryAdviceForm");
            this.imageList1.Images.SetKeyName(38, "WarePdStockForm");
            this.imageList1.Images.SetKeyName(39, "StockInCenterForm");
            this.imageList1.Images.SetKeyName(40, "WareReceiveReturnForm");
            this.imageList1.Images.SetKeyName(41, "PuReturnForm");
            this.imageList1.Images.SetKeyName(42, "VIP.ico");
            this.imageList1.Images.SetKeyName(43, "FormPromotions11");
            this.imageList1.Images.SetKeyName(44, "FormPromotions19");
            this.imageList1.Images.SetKeyName(45, "FormPromotions15");
            this.imageList1.Images.SetKeyName(46, "FormPromotions12");
            this.imageList1.Images.SetKeyName(47, "FormPromotions13");
            this.imageList1.Images.SetKeyName(48, "FormPromotions7");
            this.imageList1.Images.SetKeyName(49, "FormPromotions2");
            this.imageList1.Images.SetKeyName(50, "FormPromotions5");
            this.imageList1.Images.SetKeyName(51, "FormPromotions17");
            this.imageList1.Images.SetKeyName(52, "FormPromotions6");
            this.imageList1.Images.SetKeyName(53, "FormPromotions4");
            this.imageList1.Images.SetKeyName(54, "FormPromotions3");
            this.imageList1.Images.SetKeyName(55, "FormPromotions1");
            this.imageList1.Images.SetKeyName(56, "FormPromotions9");
            this.imageList1.Images.SetKeyName(57, "BuisnessManForm");
            this.imageList1.Images.SetKeyName(58, "CustomerTargetForm");
            this.imageList1.Images.SetKeyName(59, "FormPromotions8");
            this.imageList1.Images.SetKeyName(60, "FormPromotions10");
            this.imageList1.Images.SetKeyName(61, "FormPromotions14");
            this.imageList1.Images.SetKeyName(62, "FormPromotions16");
            this.imageList1.Images.SetKeyName(63, "VipGradeForm");
            this.imageList1.Images.SetKeyName(64, "FormUserVIP");
            this.imageList1.Images.SetKeyName(65, "AddValuePolicyForm");
            this.imageList1.Images.SetKeyName(66, "FormRechargeTurnCard");
            this.imageList1.Images.SetKeyName(67, "FormVIPAddIntegral");
            this.imageList1.Images.SetKeyName(68, "IntegralAdjustPolicyForm");
            this.imageList1.Images.SetKeyName(69, "FormVipIntegralExchange");
            this.imageList1.Images.SetKeyName(70, "FormVipIntegralHistory");
            this.imageList1.Images.SetKeyName(71, "IntegralAmountForm");
            this.imageList1.Images.SetKeyName(72, "FormIntegral");
            this.imageList1.Images.SetKeyName(73, "FormIntegralTurnCard");
            this.imageList1.Images.SetKeyName(74, "FormAddValuePolicy");
            this.imageList1.Images.SetKeyName(75, "FormVipAmountHistory");
            this.imageList1.Images.SetKeyName(76, "ShopArrivalForm");
            this.imageList1.Images.SetKeyName(77, "ShopReceiveBySupplyForm");
            this.imageList1.Images.SetKeyName(78, "ShopPuRenoticeForm");
            this.imageList1.Images.SetKeyName(79, "ShopLoadOutForm");
            this.imageList1.Images.SetKeyName(80, "Check2Form");
            this.imageList1.Images.SetKeyName(81, "Check1Form");
            this.imageList1.Images.SetKeyName(82, "ShopReturnBySupplyForm");
            this.imageList1.Images.SetKeyName(83, "ShopApplyOutForm");
            this.imageList1.Images.SetKeyName(84, "ShopLoadInForm");
            this.imageList1.Images.SetKeyName(85, "ShopPdStockForm");
            this.imageList1.Images.SetKeyName(86, "ShopReceiveForm");
            this.imageList1.Images.SetKeyName(87, "ShopDealereturnForm");
            this.imageList1.Images.SetKeyName(88, "FormWarehouseRecalculation");
            this.imageList1.Images.SetKeyName(89, "WarehouseBalanceForm");
            this.imageList1.Images.SetKeyName(90, "FormDifferencesTreatment");
            this.imageList1.Images.SetKeyName(91, "ShopBalanceForm");
            this.imageList1.Images.SetKeyName(92, "FormCustomerRecalculationForWay");
            this.imageList1.Images.SetKeyName(93, "FormCustomerRecalculation");
            this.imageList1.Images.SetKeyName(94, "FormWarehouseOnwayRecalculation");
            this.imageList1.Images.SetKeyName(95, "SubscriptionCFForm");
            this.imageList1.Images.SetKeyName(96, "SubscriptionForm");
            this.imageList1.Images.SetKeyName(97, "CreditShortForm");
            this.imageList1.Images.SetKeyName(98, "ChargesForm");
            this.imageList1.Images.SetKeyName(99, "ReceivedPaymentsPlanForm");
            this.imageList1.Images.SetKeyName(100, "PaymentForm");
            this.imageList1.Images.SetKeyName(101, "CostPlanForm");
            this.imageList1.Images.SetKeyName(102, "ChargesExForm");
            this.imageList1.Images.SetKeyName(103, "FormExecuteCreditShort");
            this.imageList1.Images.SetKeyName(104, "PayChargeForm");
            this.imageList1.Images.SetKeyName(105, "FormPayable");
            this.imageList1.Images.SetKeyName(106, "FormHreceivable");
            this.imageList1.Images.SetKeyName(107, "PrepayChargeForm");
            this.imageList1.Images.SetKeyName(108, "PrepayChargeCFForm");
            this.imageList1.Images.SetKeyName(109, "frmRetailOrder");
            this.imageList1.Images.SetKeyName(110, "frmOrdersProcess");
            this.imageList1.Images.SetKeyName(111, "frmLogistics");
            this.imageList1.Images.SetKeyName(112, "frmPlatformSetting");
            this.imageList1.Images.SetKeyName(113, "KS_BillPrintForm");
            this.imageList1.Images.SetKeyName(114, "KS_DeliveryForm");
            this.imageList1.Images.SetKeyName(115, "KS_CheckGoodsForm");
            this.imageList1.Images.SetKeyName(116, "ReportDesignForm");
            this.imageList1.Images.SetKeyName(117, "FormCreateSize");
            this.imageList1.Images.SetKeyName(118, "FormDocumentManagement");
            this.imageList1.Images.SetKeyName(119, "FormUnPost");
            this.imageList1.Images.SetKeyName(120, "FormUnPostApply");
            this.imageList1.Images.SetKeyName(121, "RightForm");
            this.imageList1.Images.SetKeyName(122, "GroupRightForm");
            this.imageList1.Images.SetKeyName(123, "BackupDataForm");
            this.imageList1.Images.SetKeyName(124, "InitTableNetForm");
            this.imageList1.Images.SetKeyName(125, "OptionsForm");
            this.imageList1.Images.SetKeyName(126, "CreditAuditForm");
            this.imageList1.Images.SetKeyName(127, "ValidateSettingForm");
            this.imageList1.Images.SetKeyName(128, "FormAlert");
            this.imageList1.Images.SetKeyName(129, "FormSetBillCompleted");
            this.imageList1.Images.SetKeyName(130, "ParentNode");
            this.imageList1.Images.SetKeyName(131, "WMS_GoodsStorageAreasForm");
            this.imageList1.Images.SetKeyName(132, "PDAMachineForm");
            this.imageList1.Images.SetKeyName(133, "QcUserForm");
            this.imageList1.Images.SetKeyName(134, "QCSettingForm");
            this.imageList1.Images.SetKeyName(135, "WMS_DeliveryByDeliveryAdviceForm");
            this.imageList1.Images.SetKeyName(136, "WMS_DeliveryAdviceForm");
            this.imageList1.Images.SetKeyName(137, "WMS_PdStockForm");
            this.imageList1.Images.SetKeyName(138, "WMS_PackingPlanForm");
            this.imageList1.Images.SetKeyName(139, "WMS_ShelfUpForm");
            this.imageList1.Images.SetKeyName(140, "WMS_ShelfUpAssignForm");
            this.imageList1.Images.SetKeyName(141, "WMS_ShelfUpAdviceForm");
            this.imageList1.Images.SetKeyName(142, "WMS_ShelfDownForm");
            this.imageList1.Images.SetKeyName(143, "WMS_ShelfDownAssignForm");
            this.imageList1.Images.SetKeyName(144, "WMS_ShelfDownAdviceByBoxForm");
            this.imageList1.Images.SetKeyName(145, "WMS_ShelftDownAdviceForm");
            this.imageList1.Images.SetKeyName(146, "WMS_BoxAdjustForm");
            this.imageList1.Images.SetKeyName(147, "VerifyStorageForm");
            this.imageList1.Images.SetKeyName(148, "PreReceiptForm");
            this.imageList1.Images.SetKeyName(149, "PreReceiptNotifyForm");
            this.imageList1.Images.SetKeyName(150, "WMS_BoxMoveForm");
            this.imageList1.Images.SetKeyName(151, "QualityCheckForm");
            this.imageList1.Images.SetKeyName(152, "WMS_Boxes");
            this.imageList1.Images.SetKeyName(153, "RptPurchasePerformance");
            this.imageList1.Images.SetKeyName(154, "RptGoodsIntegrateAnalysis");
            this.imageList1.Images.SetKeyName(155, "RptSupplyPerformance");
            this.imageList1.Images.SetKeyName(156, "RptPlanCompleteRate");
            this.imageList1.Images.SetKeyName(157, "RptStockStruct");
            this.imageList1.Images.SetKeyName(158, "RptCustomerSaleStructAnalysis");
            this.imageList1.Images.SetKeyName(159, "RptCustomerPerformance");
            this.imageList1.Images.SetKeyName(160, "RptCustomerAccountGather");
            this.imageList1.Images.SetKeyName(161, "RptCustomerAccountPeriod");
            this.imageList1.Images.SetKeyName(162, "RptWMS_ShelfStock");
            this.imageList1.Images.SetKeyName(163, "RptWMS_ShelfAccounts");
            this.imageList1.Images.SetKeyName(164, "RptWMS_ShelfIntegrateStock");
            this.imageList1.Images.SetKeyName(165, "RptPreReceiptTrack");
            this.imageList1.Images.SetKeyName(166, "RptQcCollectData");
            this.imageList1.Images.SetKeyName(167, "RptVip");
            this.imageList1.Images.SetKeyName(168, "Rpt_GoodsInfo");
            this.imageList1.Images.SetKeyName(169, "Rpt_CustomerInfo");
            this.imageList1.Images.SetKeyName(170, "RptBarcode");
            this.imageList1.Images.SetKeyName(171, "Rpt_Salesman");
            this.imageList1.Images.SetKeyName(172, "RptSubScription");
            this.imageList1.Images.SetKeyName(173, "RptSubScriptionCf");
            this.imageList1.Images.SetKeyName(174, "Rpt_Warehouse_Charges");
            this.imageList1.Images.SetKeyName(175, "RptPayments");
            this.imageList1.Images.SetKeyName(176, "RptProcCostPriceCom");
            this.imageList1.Images.SetKeyName(177, "RptCompanyCostPlan");
            this.imageList1.Images.SetKeyName(178, "RptCompanyGrossProfit");
            this.imageList1.Images.SetKeyName(179, "RptPayment");
            this.imageList1.Images.SetKeyName(180, "RptPaycharge");
            this.imageList1.Images.SetKeyName(181, "RptYFZB");
            this.imageList1.Images.SetKeyName(182, "RptYFMX");
            this.imageList1.Images.SetKeyName(183, "RptYSZB");
            this.imageList1.Images.SetKeyName(184, "Rpt_ReceivableDetail");
            this.imageList1.Images.SetKeyName(185, "Rpt_CustZK");
            this.imageList1.Images.SetKeyName(186, "Rpt_VipIntegral");
            this.imageList1.Images.SetKeyName(187, "RptAgentHPYZ");
            this.imageList1.Images.SetKeyName(188, "Rpt_Customer_MoveOut");
            this.imageList1.Images.SetKeyName(189, "Rpt_Customer_MoveIn");
            this.imageList1.Images.SetKeyName(190, "RptCJCC12_EX");
            this.imageList1.Images.SetKeyName(191, "RptZTKCCust");
            this.imageList1.Images.SetKeyName(192, "RptStockByCustomer");
            this.imageList1.Images.SetKeyName(193, "RptCheck");
            this.imageList1.Images.SetKeyName(194, "RptPDDiffCustomer");
            this.imageList1.Images.SetKeyName(195, "RptPdStockByCustomer");
            this.imageList1.Images.SetKeyName(196, "Rpt_CustomerDaliy");
            this.imageList1.Images.SetKeyName(197, "RptCIOS");
            this.imageList1.Images.SetKeyName(198, "RptShopTinBy1");
            this.imageList1.Images.SetKeyName(199, "Rpt_Customer_Balance");
            this.imageList1.Images.SetKeyName(200, "Rpt_Customer_Back");
            this.imageList1.Images.SetKeyName(201, "RptCustcxhdpgu");
            this.imageList1.Images.SetKeyName(202, "Rpt_ShopMoney");
            this.imageList1.Images.SetKeyName(203, "RptGSSALE");
            this.imageList1.Images.SetKeyName(204, "RptKHCH");
            this.imageList1.Images.SetKeyName(205, "Rptlsxc");
            this.imageList1.Images.SetKeyName(206, "RptZYZDLSFX");
            this.imageList1.Images.SetKeyName(207, "Rptshikebiao");
            this.imageList1.Images.SetKeyName(208, "RptRenotice");
            this.imageList1.Images.SetKeyName(209, "RptSaleAmount");
            this.imageList1.Images.SetKeyName(210, "RptStockSale");
            this.imageList1.Images.SetKeyName(211, "RptXsphbbb");
            this.imageList1.Images.SetKeyName(212, "Rpt_SalesMan_SaleByScale");
            this.imageList1.Images.SetKeyName(213, "Rptyxsgz");
            this.imageList1.Images.SetKeyName(214, "RptCarton");
            this.imageList1.Images.SetKeyName(215, "Rpt_Warehouse_Pureturn");
            this.imageList1.Images.SetKeyName(216, "Rpt_Warehouse_Delivery1");
            this.imageList1.Images.SetKeyName(217, "Rpt_Warehouse_Delivery3");
            this.imageList1.Images.SetKeyName(218, "Rpt_Warehouse_Pureceipt2");
            this.imageList1.Images.SetKeyName(219, "RptWJCC_EX");
            this.imageList1.Images.SetKeyName(220, "Rpt_Warehouse_UseableStock");
            this.imageList1.Images.SetKeyName(221, "RptZTKCWare");
            this.imageList1.Images.SetKeyName(222, "RptStockByWarehouse");
            this.imageList1.Images.SetKeyName(223, "RptPdStockByWarehouse");
            this.imageList1.Images.SetKeyName(224, "RptPDDiffWarehouse");
            this.imageList1.Images.SetKeyName(225, "RptWIOS");
            this.imageList1.Images.SetKeyName(226, "RptPuReceiptBy3");
            this.imageList1.Images.SetKeyName(227, "Rpt_Warehouse_Balance1");
            this.imageList1.Images.SetKeyName(228, "Rpt_Warehouse_ZK");
            this.imageList1.Images.SetKeyName(229, "RptPuReceiptBy1");
            this.imageList1.Images.SetKeyName(230, "Rpt_AgentReceiptFollowByBill");
            this.imageList1.Images.SetKeyName(231, "Rpt_AgentReceiptFollow");
            this.imageList1.Images.SetKeyName(232, "RptOrder");
            this.imageList1.Images.SetKeyName(233, "RptOrderLogOwe");
            this.imageList1.Images.SetKeyName(234, "RptOrderUnReceipt");
            this.imageList1.Images.SetKeyName(235, "RptOrderUnReceipt");
            this.imageList1.Images.SetKeyName(236, "RptXQ_1589");
            this.imageList1.Images.SetKeyName(237, "Rptkjc");
            this.imageList1.Images.SetKeyName(238, "RptStock");
            this.imageList1.Images.SetKeyName(239, "Rpt_StockOccupy");
            this.imageList1.Images.SetKeyName(240, "RptSorting");
            this.imageList1.Images.SetKeyName(241, "RptPHZT");
            this.imageList1.Images.SetKeyName(242, "RptWXGZ");
            this.imageList1.Images.SetKeyName(243, "Rpt_ScBackstore");
            this.imageList1.Images.SetKeyName(244, "RptZTHPGZ");
            this.imageList1.Images.SetKeyName(245, "RptOrdersPro1");
            // 
            // FormGuideViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 390);
            this.Controls.Add(this.listView1);
            this.Name = "FormGuideViewer";
            this.Text = "导航界面";
            this.Load += new System.EventHandler(this.FormGuideViewer_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ImageList imageList1;

    }
}
