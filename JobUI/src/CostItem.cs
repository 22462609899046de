using System.Collections.Generic;

namespace JobUI
{
    /// <summary>
    /// 委托单的费用项目：Itemdb.ItemCode 为主表中该项目的列，numberkey 为其单号列
    /// </summary>
    public class CostItem
    {
        public readonly CostItemDb Itemdb;

        private static readonly List<CostItem> Items = new List<CostItem>
        {
            new CostItem("carryfee", ""),       //运费
            new CostItem("sundryfee", ""),      //杂费
            new CostItem("protectfee", ""),     //保费
            new CostItem("declarefee", ""),     //报关费
            new CostItem("inspectfee", ""),     //报检费
            new CostItem("Sumcost", ""),        //费用合计
            new CostItem("assistbill", "assistno")  //随附单据及其编号
        };

        private CostItem(string arg_itemcode, string arg_numberkey)
        {
            Itemdb = new CostItemDb(arg_itemcode, arg_numberkey);
        }

        public static List<CostItem> getCostItemList()
        {
            return Items;
        }
    }

    public class CostItemDb
    {
        public readonly string ItemCode;
        public readonly string numberkey;

        internal CostItemDb(string arg_itemcode, string arg_numberkey)
        {
            ItemCode = arg_itemcode;
            numberkey = arg_numberkey;
        }
    }
}
