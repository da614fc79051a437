/*
 * Wraps an ADO.NET DataTable so FastReport can walk it as a user data set through a single row
 * cursor. Construction subscribes to the table's column collection, and the field list and count
 * are rebuilt right away and on each later column change. The report engine moves the cursor with
 * the On... and Go... methods, asks OnCheckEOF whether it has passed the last row, and reads cells
 * of the current row through OnGetValue or ValueOfField. Range and plugin-type members return
 * defaults and drop written values.
 */
using System;
using System.Data;
using FastReport;

namespace FastReportNet
{
    public class ReportDataTable : FastReport.IfrxUserDataSet, FastReport.IfrxUserDataSetEvents, FastReport.IfrxDataSet, FastReport.IfrxPlugin
    {
        /// <summary>
        /// Zero-based index of the current row in the table's Rows. The On... and Go... navigation
        /// methods and CurrentRecordNo all share it.
        /// </summary>
        private int nItem = 0;
        private int nFieldCount = 0;
        /// <summary>
        /// Holds newline-separated column captions. It is null when the table has no columns,
        /// because the rebuild starts from null and appends nothing.
        /// </summary>
        private string FieldNames;
        private DataTable m_AggregatedTable;


        public ReportDataTable(string name)
        {
            // A new empty table with the given name; columns added to it later still reach the
            // field list through the subscription below.
            m_AggregatedTable = new DataTable(name);
            DataColumnCollection columns = m_AggregatedTable.Columns;
            columns.CollectionChanged += ColumnsCollection_Changed;
            // Runs the handler once by hand so Fields and FieldsCount match columns that already
            // exist; the handler ignores the event arguments, so null is passed.
            ColumnsCollection_Changed(columns, null);
        }
        
        /// <summary>
        /// The table is held, not copied: rows or columns the caller changes afterwards are what
        /// the report reads.
        /// </summary>
        public ReportDataTable(DataTable table)
        {
            m_AggregatedTable = table;
            DataColumnCollection columns = m_AggregatedTable.Columns;
            columns.CollectionChanged += ColumnsCollection_Changed;
            ColumnsCollection_Changed(columns, null);
        }

        /// <summary>
        /// Each conversion builds a new wrapper with its cursor at row 0 and adds one more handler
        /// to the table's column collection.
        /// </summary>
        public static implicit operator ReportDataTable(DataTable val)
        {
            return new ReportDataTable(val);
        }

        /// <summary>
        /// Returns the wrapped table itself, so edits through either side are seen by the other.
        /// </summary>
        public static implicit operator DataTable(ReportDataTable val)
        {
            return val.m_AggregatedTable;
        }

        /// <summary>
        /// Fills Fields and FieldsCount when the wrapper is built and whenever the column collection
        /// raises a change. Captions are joined with a trailing newline each:
        /// captions "Id" and "Name" give "Id\nName\n" and a count of 2.
        /// </summary>
        private void ColumnsCollection_Changed(object sender, System.ComponentModel.CollectionChangeEventArgs e)
        {
            DataColumnCollection cols = (DataColumnCollection)sender;
            FieldNames = null;
            nFieldCount = 0;
            foreach (DataColumn col in cols)
            {
                // Fields lists Caption, whereas OnGetValue and ValueOfField look cells up by
                // column name; the two agree while captions keep their default, which is the
                // column name.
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
                // A written value stands until the next column change rebuilds the list from
                // captions.
                FieldNames = value;
            }
        }

        /// <summary>
        /// Name and UserName both read and write the wrapped table's TableName, so renaming through
        /// either renames the table itself.
        /// </summary>
        public string Name
        {
            get
            {
                return m_AggregatedTable.TableName;
            }
            set
            {
                m_AggregatedTable.TableName = value;
            }
        }

        public void OnFirst()
        {
            nItem = 0;
        }

        public void OnNext()
        {
            nItem++;
        }

        /// <summary>
        /// Moves the same cursor as GoPrior, and no bound is checked, so the index can drop below
        /// zero.
        /// </summary>
        public void OnPrior()
        {
            nItem--;
        }

        public void OnCheckEOF(out bool IsEOF)
        {
            // With 3 rows, nItem 0 to 2 is in range and nItem 3 reports EOF; an empty table
            // reports EOF at once.
            IsEOF = (nItem >= m_AggregatedTable.Rows.Count);
        }

        /// <summary>
        /// A null variable name yields a single space rather than a cell. Otherwise the name's
        /// string form selects a column of the current row, and an unknown column or an
        /// out-of-range row index throws.
        /// </summary>
        public void OnGetValue(object VarName, out object Value)
        {
            if (VarName == null)
            {
                Value = " ";
            }
            else Value = m_AggregatedTable.Rows[nItem][VarName.ToString()];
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
                return m_AggregatedTable.Rows.Count;
            }
        }

        public int RangeEndCount
        {
            get
            {
                // Range members return the default enum value, and their setters discard what is
                // written.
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

        /// <summary>
        /// Uses the same lookup as OnGetValue but has no null-name case; an empty cell comes back
        /// as DBNull.Value.
        /// </summary>
        public object ValueOfField(string FieldName)
        {
            return m_AggregatedTable.Rows[nItem][FieldName];
        }


        public string UserName
        {
            get
            {
                return m_AggregatedTable.TableName;
            }
            set
            {
                m_AggregatedTable.TableName = value;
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
