/*
 * Wraps an ADO.NET DataView so FastReport can walk it as a user data set, reading rows in the
 * view's filtered and sorted order through one row cursor. Field names and count come from the
 * columns of the view's underlying table. They are rebuilt on construction and whenever that
 * column collection changes. Navigation methods move the cursor, OnCheckEOF compares it with the
 * view's row count, and OnGetValue or ValueOfField read the current row. The reported name lives
 * in this wrapper, apart from the table's own name, and range and plugin-type members return
 * defaults.
 */
using System;
using System.Data;
using FastReport;

namespace FastReportNet
{
    public class ReportDataView : FastReport.IfrxUserDataSet, FastReport.IfrxUserDataSetEvents, FastReport.IfrxDataSet, FastReport.IfrxPlugin
    {
        private int nItem = 0;
        private int nFieldCount = 0;
        private string FieldNames;
        /// <summary>
        /// Name reported to the report engine. The constructors, Name and UserName set it, and it
        /// is never written back to the underlying table's TableName.
        /// </summary>
        private string TableName;
        /// <summary>
        /// The view's Count and row order, not the table's, drive navigation and EOF.
        /// </summary>
        private DataView m_AggregatedView;

        public ReportDataView(string name)
        {
            // Builds a fresh empty table with the given name and views all of it.
            m_AggregatedView = new DataView(new DataTable(name));
            TableName = name;
            DataColumnCollection columns = m_AggregatedView.Table.Columns;
            columns.CollectionChanged += ColumnsCollection_Changed;
            ColumnsCollection_Changed(columns, null);
        }

        public ReportDataView(DataView view)
        {
            m_AggregatedView = view;
            // Takes the name from the view's table once, so later renames of that table do not
            // reach this wrapper.
            TableName = view.Table.TableName;
            DataColumnCollection columns = m_AggregatedView.Table.Columns;
            columns.CollectionChanged += ColumnsCollection_Changed;
            ColumnsCollection_Changed(columns, null);
        }

        public ReportDataView(string name, DataTable parent_table)
        {
            // The view covers every current row of parent_table, while name is used only for
            // reporting, so several wrappers can show one table under different names.
            m_AggregatedView = new DataView(parent_table);
            TableName = name;
            DataColumnCollection columns = m_AggregatedView.Table.Columns;
            columns.CollectionChanged += ColumnsCollection_Changed;
            ColumnsCollection_Changed(columns, null);
        }

        public ReportDataView(string name, DataTable parent_table, string RowFilter, string Sort, DataViewRowState RowState)
        {
            // RowFilter, Sort and RowState go straight to the DataView. For example, filter "Qty >
            // 0" over 5 rows of which 2 match gives RecordsCount 2 and EOF at cursor 2.
            m_AggregatedView = new DataView(parent_table, RowFilter, Sort, RowState);
            TableName = name;
            DataColumnCollection columns = m_AggregatedView.Table.Columns;
            columns.CollectionChanged += ColumnsCollection_Changed;
            // Fills Fields and FieldsCount from existing columns; the handler does not read its
            // event arguments, so null is passed.
            ColumnsCollection_Changed(columns, null);
        }

        /// <summary>
        /// Each conversion makes a new wrapper with cursor 0, named after the view's table, and
        /// adds one more handler on the table's columns.
        /// </summary>
        public static implicit operator ReportDataView(DataView val)
        {
            return new ReportDataView(val);
        }

        public static implicit operator DataView(ReportDataView val)
        {
            // Hands back the same view object, so filter or sort changes made on it change what
            // the wrapper iterates.
            return val.m_AggregatedView;
        }

        /// <summary>
        /// Fields lists every table column caption, one per line with a trailing newline, and
        /// FieldsCount counts them. Both are filled when the wrapper is built and on every change.
        /// </summary>
        private void ColumnsCollection_Changed(object sender, System.ComponentModel.CollectionChangeEventArgs e)
        {
            DataColumnCollection cols = (DataColumnCollection)sender;
            FieldNames = null;
            nFieldCount = 0;
            // Columns come from the table, so a RowFilter hides rows but never fields.
            foreach (DataColumn col in cols)
            {
                FieldNames = FieldNames + col.Caption + "\n";
                nFieldCount++;
            }
        }

        public string Fields
        {
            get
            {
                return FieldNames;
            }
            set
            {
                FieldNames = value;
            }
        }

        public string Name
        {
            get
            {
                return TableName;
            }
            set
            {
                TableName = value;
            }
        }

        public void OnNext()
        {
            nItem++;
        }

        public void OnCheckEOF(out bool IsEOF)
        {
            // EOF follows the view's Count, which counts only rows that pass RowFilter and
            // RowState.
            IsEOF = (nItem >= m_AggregatedView.Count);
        }

        public void OnPrior()
        {
            // Shares its cursor with GoPrior, and no lower bound is applied.
            nItem--;
        }

        public void OnFirst()
        {
            nItem = 0;
        }

        public void OnGetValue(object VarName, out object Value)
        {
            if (VarName == null)
            {
                Value = " ";
                return;
            }
            // nItem indexes the view's sorted, filtered rows, not the table's Rows; an index at or
            // past Count throws.
            DataRowView row = m_AggregatedView[nItem];
            // Looks up by column name, while Fields lists captions; they match while captions keep
            // their default of the column name.
            Value = row[VarName.ToString()];
        }


        public int CurrentRecordNo
        {
            get { return nItem; }
        }

        public void GoFirst()
        {
            nItem = 0;
        }

        public void GoNext()
        {
            nItem++;
        }

        public void GoPrior()
        {
            nItem--;
        }

        public int FieldsCount
        {
            get
            {
                return nFieldCount;
            }
        }

        public int RecordsCount
        {
            get
            {
                return m_AggregatedView.Count;
            }
        }

        public int RangeEndCount
        {
            get
            {
                // Range members report default values and ignore writes.
                return 0;
            }
            set
            {

            }
        }

        public FastReport.frxRangeBegin RangeBegin
        {
            get
            {
                return default(FastReport.frxRangeBegin);
            }
            set
            {

            }
        }

        public object ValueOfField(string FieldName)
        {
            // Uses the same lookup as OnGetValue but has no null-name case; an empty cell comes
            // back as DBNull.Value.
            return m_AggregatedView[nItem][FieldName];
        }

        public string UserName
        {
            get
            {
                return TableName;
            }
            set
            {
                TableName = value;
            }
        }

        public FastReport.frxRangeEnd RangeEnd
        {
            get
            {
                return default(FastReport.frxRangeEnd);
            }
            set
            {

            }
        }

        public FastReport.frxPluginType PluginType
        {
            get
            {
                // Always the enum's default value.
                return default(FastReport.frxPluginType);
            }
        }
    }
}
