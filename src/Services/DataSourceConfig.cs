/*
 * Plain holders for one data source's connection, query and field-binding settings. Util writes
 * them to .cfg files as JSON and reads them back, so these field names are the JSON keys.
 */
using System.Collections.Generic;

namespace TLWindowsEditorWinFormsDemo.Services
{
    public class DataSourceConfig
    {
        public string name;
        public string dataBaseServer;
        public string ipServer;
        public string port;
        public string login;
        public string pass;
        public string query;
        public string table;
        public string dateBaseName;
        public bool isWinowsLogin;
        public bool isLocalConnection;
        public List<FieldBinding> fields;
        public List<string> columns;
    }

    public class FieldBinding
    {
        public string fieldId;
        public string fieldValue;
    }
}
