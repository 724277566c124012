/*
 * Holds the interface texts as public static strings, null until IncializarTextos sets each one by
 * reflection to "#" plus the field's own name, so it must run before any text is read.
 */
using System.Reflection;

namespace AppEOLManagerUI
{
    // Text table of the interface (see shared/GUIDE.md, "Hidden strings"): IncializarTextos loads
    // each text as the marker "#" + its name.
    public static class Textos
    {
        public static string EOLFileDialog_Text, EncryptationDataOffCheckbox_Text, FieldsDeflautText_Cancel, FieldsDeflautText_Close;
        public static string FieldsDeflautText_Ok, FileNameGroupBox_Text, FileNameTextLabel_Text, GEN_PasswordMismatch;
        public static string GEN_SerialMismatchExplained, GEN_VersionMismatchDecode, GhostModeOnCheckbox_Text, IncludePurKeyGroupBoxCheckbox_Text;
        public static string Logger_Text, NotEncryptedNotCertifiedRecomendationTitle_Text, PurKeyGroupBoxTitle_Text, SelectFileButton_Text;
        public static string TestSoftwareUpdateOffCheckbox_Text, ToLogFilesButton_Text, UpdateLoggerPasswordCheckbox_Text, UpdateSerialNumberCheckbox_Text;

        public static void IncializarTextos()
        {
            // Every public static field is picked up, so a new text needs only a declaration
            // above; a non-string public static field would make SetValue throw.
            foreach (FieldInfo campo in typeof(Textos).GetFields(BindingFlags.Public | BindingFlags.Static))
                campo.SetValue(null, "#" + campo.Name);
        }
    }
}
