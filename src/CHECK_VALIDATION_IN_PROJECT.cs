/*
 * Reports whether any control on either card side is bound to a named dataset, so that
 * dataset-related project changes can be refused while it is in use. It scans the controls of
 * f1.canvas first and, only when nothing matches there, the controls of f1.side2. Each side is
 * read without being changed. The result is true on the first match.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// the is used to check if the dataset is in use , if the validation returns fail , we cant any changes realted to project
    /// </summary>
    internal class CHECK_VALIDATION_IN_PROJECT
    {
        /// <summary>
        /// Matching is exact, case-sensitive string equality of Managed_Dataset_Name against the
        /// control's own dataset-name property, and only when that control's dataset flag is also
        /// set. If both f1.canvas and f1.side2 are null, it returns false.
        /// </summary>
        public static Boolean CHECK_DATASET_ISIN_USE(Form1 f1, string Managed_Dataset_Name)
        {
            // This stays false until a match is found, and it doubles as the signal that skips the
            // side 2 scan.
            Boolean bol_if_present = false;
            if (f1.canvas != null)                  //// CHECk IN SIDE 1
            {
                foreach (Control c in f1.canvas.Controls)
                {
                    // GetType() compares exact runtime types. A control of a class derived from
                    // one of the three checked types is not matched, and plain Label instances are
                    // skipped before any test.
                    if (c.GetType() != typeof(Label))
                    {
                        // The three control types keep their binding under different property
                        // names, so each is cast and read separately: Datasetname, Dataset_Address
                        // and BARCODE_DATASET_NAME.
                        if (c.GetType() == typeof(OrientedTextLabel))
                        {
                            if (((OrientedTextLabel)c).DataSet && ((OrientedTextLabel)c).Datasetname == Managed_Dataset_Name)
                                bol_if_present = true;
                        }
                        if (c.GetType() == typeof(T_PicBox))
                        {
                            if (((T_PicBox)c).DataSet && ((T_PicBox)c).Dataset_Address == Managed_Dataset_Name)
                                bol_if_present = true;
                        }
                        if (c.GetType() == typeof(BarCode_PicBox))
                        {
                            if (((BarCode_PicBox)c).BARCODE_DATASET && ((BarCode_PicBox)c).BARCODE_DATASET_NAME == Managed_Dataset_Name)
                                bol_if_present = true;
                        }
                        if (bol_if_present)
                            break;                                    /// EXIT FROM THE FOR COMMAND , WE WANT TO VALIDATION, THEREFORE NO NEED TO SCAN THE CONTROL ARRAY FURTHER
                    }
                }
            }
            // A match on side 1 is already enough to block the change, so side 2 is only read when
            // side 1 had none.
            if (!bol_if_present)
            {
                if (f1.side2 != null)               ////// CHECK IN THE SIDE 2, ONLY IN CASE IF THE DOUBLE SIDE MODE IS ON
                {
                    foreach (Control c in f1.side2.Controls)
                    {
                        if (c.GetType() != typeof(Label))
                        {
                            if (c.GetType() == typeof(OrientedTextLabel))
                            {
                                if (((OrientedTextLabel)c).DataSet && ((OrientedTextLabel)c).Datasetname == Managed_Dataset_Name)
                                    bol_if_present = true;
                            }
                            if (c.GetType() == typeof(T_PicBox))
                            {
                                if (((T_PicBox)c).DataSet && ((T_PicBox)c).Dataset_Address == Managed_Dataset_Name)
                                    bol_if_present = true;
                            }
                            if (c.GetType() == typeof(BarCode_PicBox))
                            {
                                if (((BarCode_PicBox)c).BARCODE_DATASET && ((BarCode_PicBox)c).BARCODE_DATASET_NAME == Managed_Dataset_Name)
                                    bol_if_present = true;
                            }
                            if (bol_if_present)
                                break;
                        }
                    }
                }
            }
            // For example, with one T_PicBox on side 2 whose DataSet is true and whose
            // Dataset_Address is "Staff", a call with "Staff" returns true. A call with "staff"
            // returns false.
            return bol_if_present;
        }
    }
}
