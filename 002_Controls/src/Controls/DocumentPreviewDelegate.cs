/*
 * Declares a callback type that receives a file name with that file's bytes.
 */
using System;

namespace FENLETEC.Controls
{
    public delegate void DocumentPreviewDelegate(string fileName, Byte[] fileData);
}
