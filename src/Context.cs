/*
 * Holds a PC/SC context handle. The constructor establishes it with system scope and, on success,
 * lists the readers, while Release frees the handle. Each call writes "success" or an error text
 * into output instead of throwing, so callers check output after each step.
 */
using System;
using System.Windows.Forms;

namespace VelveRio
{
    class Context
    {
        private int _numberofreaders;
        private UInt32 _handle;
        private string[] _readerslist;
        /// <summary>
        /// Result of the latest call: "success" or a message built from PCSC.GetError.
        /// </summary>
        public string output;

        public int NumberOfReaders
        {
            get
            {
                return _numberofreaders;
            }

            set
            {
                _numberofreaders = value;
            }
        }

        public uint Handle
        {
            get
            {
                return _handle;
            }

            set
            {
                _handle = value;
            }
        }

        public string[] ReadersList
        {
            get
            {
                return _readerslist;
            }

            set
            {
                _readerslist = value;
            }
        }

        public Context()
        {
            // The handle is filled through ref. Listing readers needs it, so that runs only after
            // a successful establish.
            int lRet = PCSC.EstablishContext(PCSC.Scope.System, ref _handle);
            if (PCSC.SCARD_S_SUCCESS == lRet)
            {
                output = "success";
                GetReadersList();
            }
            else
            {
                output = "Error during Establish Context:\n" + PCSC.GetError(lRet);
                
            }

        }

        public void GetReadersList()
        {
            int lRet = PCSC.ListReaders(ref _handle, null, ref _readerslist);
            if (PCSC.SCARD_S_SUCCESS == lRet)
            {
                // Updated only on success. On failure it keeps its previous value.
                NumberOfReaders = ReadersList.Length;
                output = "success";
            }
            else
            {
                output = "Error during ListReaders:\n" + PCSC.GetError(lRet);
            }
        }



        public void Release()
        {
            int lRet = PCSC.ReleaseContext(Handle);
            if (lRet == PCSC.SCARD_S_SUCCESS)
            {
                // Cleared only when release succeeds. On failure the old handle value is kept.
                _handle = 0;
                output = "success";
            }
            else
            {
                output = "Error during ReleaseContext:\n" + PCSC.GetError(lRet);
            }
        }

    }
}
