/*
 * Loads every address row of one company from the ViewAddress view and turns each row into an
 * EAddress object, so callers get a typed list rather than a DataTable. Only CompanyID of the
 * passed EAddress is read, and the rest of it is ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanveRo;
using Model;
using System.Data;

namespace DataAccess.GetBusinessManager
{
    public class DAddress
    {
        public static List<EAddress> GetAddress(EAddress eAddress)
        {
            List<EAddress> list = new List<EAddress>();
            using (HasSQLConnection datacon = new HasSQLConnection(Security.HasConnStr))
            {
                // The company filter is bound as a parameter on the wrapper's command before
                // GetDataTable runs the query.
                datacon.DataCommand.Parameters.Add("@CompanyID", SqlDbType.Int).Value = eAddress.CompanyID;
                string sql = "select * from ViewAddress where CompanyID=@CompanyID";
                var dt = datacon.GetDataTable(sql);
                foreach (DataRow dr in dt.Rows)
                {
                    // CustomerID and CreatedDate use as-casts, so a DBNull column value becomes
                    // null instead of throwing. IsAddedServer is set to true for every row rather
                    // than read from the row.
                    var ea = new EAddress
                    {
                        AddressID = dr["addressID"].ToInt32(),
                        CustomerID = dr["customerID"] as int?,
                        Email = dr["email"].ToString(),
                        Tel = dr["tel"].ToString(),
                        Gsm = dr["gsm"].ToString(),
                        Fax = dr["fax"].ToString(),
                        Address = dr["address"].ToString(),
                        TaxOffice = dr["taxOffice"].ToString(),
                        TaxNumber = dr["taxNumber"].ToString(),
                        TcNo = dr["tcNo"].ToString(),
                        IsDeleted = dr["IsDeleted"].ToBoolean(),
                        CreatedDate = dr["createdDate"] as DateTime?,
                        UserID = dr["UserID"].ToInt32(),
                        BranchID = dr["BranchID"].ToInt32(),
                        IsAddedServer=true,
                        CompanyID = dr["CompanyID"].ToInt32()
                    };
                    list.Add(ea);
                }
                return list;
            }
        }
    }
}
