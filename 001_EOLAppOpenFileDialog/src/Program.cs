/*
 * Builds dialog settings from up to five command-line arguments and hands them to
 * FileDialogManager.Open, which prints the chosen paths.
 */
using System;

namespace EOLAppOpenFileDialog
{
    class Program
    {

        static void Main(string[] args)
        {
            FileDialogParams fileDialogParams = new FileDialogParams();

            // Arguments are positional (multiselect, restore directory, filter, initial directory,
            // default extension), and each is read only when every earlier one is given.
            if (args.Length > 0)
            {
                // Any value other than TRUE, in any letter case, leaves this property unset here.
                if (args[0].ToUpper() == "TRUE")
                    fileDialogParams.Multiselect = true;

                if (args.Length > 1)
                {
                    if (args[1].ToUpper() == "TRUE")
                        fileDialogParams.RestoreDirectory = true;

                    if (args.Length > 2)
                    {
                        fileDialogParams.Filter = args[2];
                        if (args.Length > 3)
                        {
                            fileDialogParams.InitialDirectory = args[3];
                            if (args.Length > 4)
                            {
                                fileDialogParams.DefaultExt = args[4];
                            }
                        }
                    }
                }
            }

            FileDialogManager.Open(fileDialogParams);
        }
    }
}
