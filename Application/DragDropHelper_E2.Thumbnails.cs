/*
 * Builds the preview shown for a document attachment. getThumbnail returns a packed icon reference
 * chosen by file type or, for image files when thumbnails and the ThumbnailPreview feature are
 * enabled, a stored medium-size product image or a JPEG scaled down from the attachment itself.
 * isImage decides which file types count as images, getThumbnailFromImageImpl does the
 * proportional scaling, and getDocuStreamString64 returns an attachment's bytes as Base64 text.
 * Each public method first goes through a chain-of-command helper when extensions are registered,
 * then runs its _Extension body inside a trace and publisher scope where pre handlers may replace
 * arguments and post handlers may replace the result.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    
    
    public sealed partial class DragDropHelper_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Scales an image so its longer side is at most 120 pixels while keeping the aspect ratio,
        /// and never enlarges it; for example a 480 x 360 image gets ratio 120 / 480 = 0.25 and
        /// becomes 120 x 90.
        /// </summary>
        public static System.Drawing.Image getThumbnailFromImageImpl(System.Drawing.Image _image)
        {
            XppPrePostArgs _eventArgs = null;
            // _size is the scale factor of 1 used whenever no shrinking applies.
            int _size = 1;
            bool success = false;
            
            // Static fields are initialised before any handler field below is read.
            __InitStaticFields();
            System.Drawing.Image ret0;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getThumbnailFromImage", 156u);
                // The result is kept so the finally block leaves the publisher scope only when it
                // was actually entered.
                success = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getThumbnailFromImage", 1, "Fenvaza");
                // The args object is created when either handler is set, so the post-handler block
                // below can use it even when no pre handler exists.
                if (getThumbnailFromImagePreHandler != null || getThumbnailFromImagePostHandler != null)
                {
                    _eventArgs = new XppPrePostArgs(null);
                    if (getThumbnailFromImagePreHandler != null)
                    {
                        _eventArgs.addArg("_image", _image);
                        getThumbnailFromImagePreHandler(_eventArgs);
                        // A pre handler may swap the image, and the swapped value is the one that
                        // gets scaled.
                        _image = (System.Drawing.Image)_eventArgs.getArg("_image");
                    }
                }
                // GetThumbnailImage takes an abort delegate and a callback data pointer; neither
                // is used here, so both are passed empty.
                System.Drawing.Image.GetThumbnailImageAbort callback = null;
                System.IntPtr p = System.IntPtr.Zero;
                // Target length in pixels for the longer side of the thumbnail.
                int newSize = 120;
                decimal ratio = (decimal)_size;
                decimal maxSize = new decimal();
                // Picks the longer side; for a square image the height is used, which is the same
                // value.
                if (_image.Width > _image.Height)
                {
                    maxSize = (decimal)_image.Width;
                }
                else
                {
                    maxSize = (decimal)_image.Height;
                }
                // A zero longest side leaves ratio at 1, so the division below never runs with a
                // zero divisor.
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(maxSize))
                {
                    // Images whose longer side is under 120 keep ratio 1 and stay at their own
                    // size, e.g. 100 x 50 stays 100 x 50.
                    if (Microsoft.Dynamics.Ax.Xpp.LessThanHelper.LessThan(maxSize, newSize))
                    {
                        ratio = (decimal)_size;
                    }
                    else
                    {
                        // For a 1200 x 800 image this gives 120 / 1200 = 0.1, so the thumbnail is
                        // 120 x 80.
                        ratio = (decimal)newSize / maxSize;
                    }
                }
                
                // Width and height are multiplied by the same ratio to keep the shape, and
                // converted back to whole pixels before GetThumbnailImage is called.
                ret0 = _image.GetThumbnailImage(Microsoft.Dynamics.Ax.Xpp.CastHelper.RealToInt(Microsoft.Dynamics.Ax.Xpp.MultiplyHelper.Multiply(_image.Width, ratio)), Microsoft.Dynamics.Ax.Xpp.CastHelper.RealToInt(Microsoft.Dynamics.Ax.Xpp.MultiplyHelper.Multiply(_image.Height, ratio)), callback, p);
                
                if (getThumbnailFromImagePostHandler != null)
                {
                    // The post handler sees the possibly swapped image and the built thumbnail,
                    // and whatever it sets as return value replaces the thumbnail.
                    _eventArgs.setArg("_image", _image);
                    _eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _eventArgs.setReturnValue(ret0);
                    getThumbnailFromImagePostHandler(_eventArgs);
                    ret0 = (System.Drawing.Image)_eventArgs.getReturnValue();
                }
            }
            finally
            {
                // Runs even when scaling throws, so the exit trace always pairs with the enter
                // trace.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getThumbnailFromImage", 156u);
                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getThumbnailFromImage", 1, "Fenvaza");
                }
            }
            return ret0;
        }
        
        /// <summary>
        /// Chain-of-command entry point: with no registered wrappers it calls the _Extension body
        /// directly, otherwise it calls the helper while tracking nesting on a per-method stack.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static object[] getThumbnail(DocuRef _docuRef)
        {
            object[] ret0;
            // Zero registered wrappers means no stack bookkeeping is needed.
            if (DragDropHelper_E2CoCHelper.getThumbnailList.Count <= 0)
            {
                
                ret0 = getThumbnail_Extension(_docuRef);
                
                return ret0;
            }
            try
            {
                // The stack is created lazily on the outermost call; nested calls push onto the
                // same stack.
                if (getThumbnailchoCoCStack() == null)
                {
                    setgetThumbnailchoCoCStack(new System.Collections.Generic.Stack<int>());
                }
                getThumbnailchoCoCStack().Push(0);
                
                // The helper receives null as the instance because the method is static.
                ret0 = DragDropHelper_E2CoCHelper.getThumbnail(null, _docuRef);
                
                return ret0;
            }
            finally
            {
                // Popping in finally keeps the stack balanced when the chain throws, and the stack
                // is cleared once the outermost call ends.
                getThumbnailchoCoCStack().Pop();
                if (getThumbnailchoCoCStack().Count <= 0)
                {
                    setgetThumbnailchoCoCStack(null);
                }
            }
        }
        
        /// <summary>
        /// Returns a container for the attachment's preview: a packed ImageReference for icons and
        /// stored images, or raw JPEG bytes when a thumbnail is built from the attachment.
        /// </summary>
        public static object[] getThumbnail_Extension(DocuRef _docuRef)
        {
            XppPrePostArgs _eventArgs = null;
            bool success = false;
            
            __InitStaticFields();
            object[] ret0 = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getThumbnail", 272u);
                success = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getThumbnail", 1, "Fenvaza");
                if (getThumbnailPreHandler != null || getThumbnailPostHandler != null)
                {
                    _eventArgs = new XppPrePostArgs(null);
                    if (getThumbnailPreHandler != null)
                    {
                        _eventArgs.addArg("_docuRef", _docuRef);
                        getThumbnailPreHandler(_eventArgs);
                        // A pre handler that returns something other than a concrete table buffer
                        // leaves _docuRef as an empty null-cursor DocuRef, so the code below
                        // always has a DocuRef object to call.
                        Microsoft.Dynamics.Ax.Xpp.Common docuRefArg = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(_eventArgs.getArg("_docuRef"));
                        if (docuRefArg != null && docuRefArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            _docuRef = (DocuRef)docuRefArg.GetMapTable();
                        }
                        else
                        {
                            _docuRef = new DocuRef();
                            _docuRef.SetNullCursor();
                        }
                    }
                }
                // result is only set in the image branch, and handled records whether any branch
                // already chose the return value.
                ImageReference result = null;
                bool handled = false;
                DocuValue docuValue = _docuRef.docuValue();
                // An attachment with no DocuValue skips every file-type branch and goes to the
                // fallback at the end.
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docuValue))
                {
                    // The stored file type has "." removed before the check, so ".PNG" is passed
                    // as "PNG" and isImage lowercases it.
                    if (isImage(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.@remove(docuValue.FileType, ".")))
                    {
                        handled = true;
                        // The generic image icon is returned by every image-branch exit that does
                        // not produce a real preview.
                        result = ImageReference.constructForAotResource("ImageFileIcon_E2");
                        
                        // With thumbnails turned off, image files just get the icon.
                        if (!checkThumbnail())
                        {
                            ret0 = result.pack();
                        }
                        else if (!checkFeature(DragDropFeature_E2.ThumbnailPreview))
                        {
                            ret0 = result.pack();
                        }
                        else
                        {
                            // The SysGlobalObjectCache "thumbnail" scope holds a marker per
                            // DocuRef RecId while a preview for that record is being built.
                            var globalCache = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
                            object[] recIdValues;
                            recIdValues = new object[]{ _docuRef.RecId};
                            // The key is the RecId as text, e.g. RecId 5637144576 gives
                            // "5637144576", packed into the first slot of the key container.
                            var recIdText = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1", recIdValues);
                            bool found = false;
                            var packedLookupRecId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(recIdText);
                            object[] lookupKey = new object[1];
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(packedLookupRecId, 0, lookupKey);
                            
                            var lookupResult = globalCache.find(@"thumbnail", lookupKey);
                            
                            // The marker's stored value is true, so found is true while a marker
                            // for this RecId is present.
                            found = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(lookupResult, 1));
                            // A present marker means a build for this record has started and not
                            // yet removed it, so the icon is returned instead of starting a second
                            // build.
                            if (found)
                            {
                                ret0 = result.pack();
                            }
                            else
                            {
                                bool insert = true;
                                var packedRecId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(recIdText);
                                object[] markerKey = new object[1];
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(packedRecId, 0, markerKey);
                                object[] markerValue = new object[1];
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(insert, 0, markerValue);
                                // The marker is inserted before any database work or decoding;
                                // every successful path below removes it and the catch removes it
                                // on failure.
                                globalCache.insert(@"thumbnail", markerKey, markerValue);
                                try
                                {
                                
                                // Looks for the first EcoResProductImage row whose RefRecId is
                                // compared with the DocuRef's RecId and whose RefRecord is
                                // compared with the DocuRef's RefRecId.
                                EcoResProductImage image = new EcoResProductImage();
                                image.Find(image.__tablehandle());
                                image.FirstOnly();
                                var refRecIdMatch = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(image, EcoResProductImage.__k_RefRecId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_docuRef.RecId), 18);
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(refRecIdMatch, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(image, EcoResProductImage.__k_RefRecord_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_docuRef.RefRecId), 18), 13), image);
                                image.EndFind();
                                
                                // A found row with a non-empty MediumSize is reused directly as
                                // the preview.
                                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(image) && Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qlen(image.MediumSize) > 0)
                                {
                                    Image big = (Image)new Image().VerifyKernelClass();
                                    big.setData(image.MediumSize);
                                    
                                    var packedRecIdToClear = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(recIdText);
                                    object[] clearKey = new object[1];
                                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(packedRecIdToClear, 0, clearKey);
                                    // The marker is removed before returning so later calls can
                                    // use the stored image.
                                    globalCache.remove(@"thumbnail", clearKey);
                                    
                                    ret0 = ImageReference.constructForImage(big).pack();
                                }
                                else
                                {
                                    // A row whose MediumSize is empty is deleted by RecId inside a
                                    // transaction, and the local buffer becomes a null cursor so
                                    // the next check treats the row as missing.
                                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(image) && !Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(image.MediumSize))
                                    {
                                        // The stored image has no data, so delete it and it will be created again below
                                        EcoResProductImage imageToDelete = new EcoResProductImage();
                                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                                        imageToDelete.Find(imageToDelete.__tablehandle());
                                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(imageToDelete, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(imageToDelete.__tablehandle(), @"RecId")), new Microsoft.Dynamics.Ax.Xpp.valueNode(image.RecId), 18), imageToDelete);
                                        imageToDelete.DeleteAll();
                                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                                        EcoResProductImage emptyImage = new EcoResProductImage();
                                        emptyImage.SetNullCursor();
                                        image = emptyImage;
                                    }
                                    
                                    // With no row, EcoResProductImage.create is called for this
                                    // DocuRef, and the row is then read again with the same two
                                    // conditions.
                                    if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(image))
                                    {
                                        EcoResProductImage.create(_docuRef);
                                    }
                                    image.Find(image.__tablehandle());
                                    image.FirstOnly();
                                    var rereadRefRecIdMatch = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(image, EcoResProductImage.__k_RefRecId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_docuRef.RecId), 18);
                                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(rereadRefRecIdMatch, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(image, EcoResProductImage.__k_RefRecord_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_docuRef.RefRecId), 18), 13), image);
                                    image.EndFind();
                                    
                                    // If creation produced a medium image, it is used the same way
                                    // as a stored one.
                                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(image) && Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qlen(image.MediumSize) > 0)
                                    {
                                        Image big = (Image)new Image().VerifyKernelClass();
                                        big.setData(image.MediumSize);
                                        
                                        var packedRecIdToClearAfterCreate = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(recIdText);
                                        object[] clearKeyAfterCreate = new object[1];
                                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(packedRecIdToClearAfterCreate, 0, clearKeyAfterCreate);
                                        globalCache.remove(@"thumbnail", clearKeyAfterCreate);
                                        
                                        ret0 = ImageReference.constructForImage(big).pack();
                                    }
                                    else
                                    {
                                        // Otherwise the preview is built from the attachment file
                                        // itself through DocumentManagement.getAttachmentStream.
                                        var documentManagementAttachmentStream = DocumentManagement.getAttachmentStream(_docuRef);
                                        var ms = new System.IO.MemoryStream();
                                        documentManagementAttachmentStream.CopyTo(ms);
                                        // CopyTo leaves the position at the end, and
                                        // Image.FromStream reads from the current position, so it
                                        // is reset to 0 first.
                                        ms.Position = 0;
                                        
                                        var systemDrawingImage = System.Drawing.Image.FromStream(ms);
                                        // getThumbnailFromImage produces the scaled copy of the
                                        // decoded attachment.
                                        var thumbnailFromSource = getThumbnailFromImage(systemDrawingImage);
                                        var jpegMemoryStream = new System.IO.MemoryStream();
                                        // The thumbnail is always saved as JPEG, whatever the
                                        // source format was.
                                        thumbnailFromSource.Save(jpegMemoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                                        var packedRecIdToClearAfterBuild = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(recIdText);
                                        object[] clearKeyAfterBuild = new object[1];
                                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(packedRecIdToClearAfterBuild, 0, clearKeyAfterBuild);
                                        globalCache.remove(@"thumbnail", clearKeyAfterBuild);
                                        
                                        // This path returns the JPEG bytes as a binary container,
                                        // not a packed ImageReference, so callers must accept both
                                        // shapes.
                                        ret0 = Microsoft.Dynamics.Ax.Xpp.Binary.constructFromMemoryStream(jpegMemoryStream).Getcontainer();
                                    }
                                }
                                }
                                catch
                                {
                                    // Removing the marker on failure keeps later calls for this
                                    // record from receiving only the icon; the exception is then
                                    // rethrown unchanged.
                                    globalCache.remove(@"thumbnail", markerKey);
                                    throw;
                                }
                            }
                        }
                    }
                    else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(docuValue.FileType, ".zip") || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(docuValue.FileType, @"zip"))
                    {
                        handled = true;
                        
                        ret0 = ImageReference.constructForAotResource("zipFileIcon_E2").pack();
                    }
                    else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(docuValue.FileType, ".msg") || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(docuValue.FileType, @"msg") || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(docuValue.FileType, ".eml") || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(docuValue.FileType, @"eml"))
                    {
                        handled = true;
                        
                        ret0 = ImageReference.constructForAotResource("emailFileIcon_E2").pack();
                    }
                }
                // File types no branch handled, and attachments without a DocuValue, end here.
                if (!handled)
                {
                    // result is only assigned in the image branch, which also sets handled, so
                    // here it is empty and DocumentManagement.getThumbnail supplies the reference.
                    if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(result))
                    {
                        result = DocumentManagement.getThumbnail(_docuRef);
                    }
                    
                    ret0 = result.pack();
                }
                
                // _eventArgs exists here because it is created whenever either handler is set.
                if (getThumbnailPostHandler != null)
                {
                    _eventArgs.setArg("_docuRef", _docuRef);
                    _eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _eventArgs.setReturnValue(ret0);
                    getThumbnailPostHandler(_eventArgs);
                    // The post handler's return value replaces the result and is converted back to
                    // a container.
                    ret0 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(_eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getThumbnail", 272u);
                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getThumbnail", 1, "Fenvaza");
                }
            }
            return ret0;
        }
        
        /// <summary>
        /// Same chain-of-command dispatch as getThumbnail, with its own nesting stack.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static bool isImage(string _fileType)
        {
            bool ret0;
            if (DragDropHelper_E2CoCHelper.isImageList.Count <= 0)
            {
                
                ret0 = isImage_Extension(_fileType);
                
                return ret0;
            }
            try
            {
                if (isImagechoCoCStack() == null)
                {
                    setisImagechoCoCStack(new System.Collections.Generic.Stack<int>());
                }
                isImagechoCoCStack().Push(0);
                
                ret0 = DragDropHelper_E2CoCHelper.isImage(null, _fileType);
                
                return ret0;
            }
            finally
            {
                isImagechoCoCStack().Pop();
                if (isImagechoCoCStack().Count <= 0)
                {
                    setisImagechoCoCStack(null);
                }
            }
        }
        
        /// <summary>
        /// Reports whether a file type name, given without a leading dot, is one of the image
        /// formats handled for thumbnails.
        /// </summary>
        public static bool isImage_Extension(string _fileType)
        {
            XppPrePostArgs _eventArgs = null;
            bool success = false;
            
            __InitStaticFields();
            bool ret0;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::isImage", 293u);
                success = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.isImage", 1, "Fenvaza");
                if (isImagePreHandler != null || isImagePostHandler != null)
                {
                    _eventArgs = new XppPrePostArgs(null);
                    if (isImagePreHandler != null)
                    {
                        _eventArgs.addArg("_fileType", _fileType);
                        isImagePreHandler(_eventArgs);
                        _fileType = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(_eventArgs.getArg("_fileType"));
                    }
                }
                string fileType;
                // Lowercasing makes the check case-insensitive, e.g. "JPG" becomes "jpg" and
                // matches.
                fileType = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Strlwr(_fileType);
                
                // Twelve names are accepted, including both "jpeg" and "jpg" and both "tiff" and
                // "tif"; a value such as ".png" with a dot does not match.
                if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileType, @"png") || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileType, @"tiff") || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileType, @"tif") || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileType, @"jpeg") || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileType, @"jpg") || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileType, @"bmp") || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileType, @"gif") || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileType, @"icon") || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileType, @"memorydmp") || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileType, @"wmf") || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileType, @"exif") || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileType, @"emf"))
                {
                    ret0 = true;
                }
                else
                {
                    ret0 = false;
                }
                
                if (isImagePostHandler != null)
                {
                    _eventArgs.setArg("_fileType", _fileType);
                    _eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _eventArgs.setReturnValue(ret0);
                    isImagePostHandler(_eventArgs);
                    // A post handler can override the answer, and its return value is converted
                    // back to a boolean.
                    ret0 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(_eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::isImage", 293u);
                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.isImage", 1, "Fenvaza");
                }
            }
            return ret0;
        }
        
        /// <summary>
        /// Same chain-of-command dispatch as getThumbnail, with its own nesting stack.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static string getDocuStreamString64(DocuRef _docuRef)
        {
            string ret0;
            if (DragDropHelper_E2CoCHelper.getDocuStreamString64List.Count <= 0)
            {
                
                ret0 = getDocuStreamString64_Extension(_docuRef);
                
                return ret0;
            }
            try
            {
                if (getDocuStreamString64chocoCStack() == null)
                {
                    setgetDocuStreamString64chocoCStack(new System.Collections.Generic.Stack<int>());
                }
                getDocuStreamString64chocoCStack().Push(0);
                
                ret0 = DragDropHelper_E2CoCHelper.getDocuStreamString64(null, _docuRef);
                
                return ret0;
            }
            finally
            {
                getDocuStreamString64chocoCStack().Pop();
                if (getDocuStreamString64chocoCStack().Count <= 0)
                {
                    setgetDocuStreamString64chocoCStack(null);
                }
            }
        }
        
        /// <summary>
        /// Reads an attachment's file stream and returns its bytes as Base64 text, or an empty
        /// string when there is nothing to read.
        /// </summary>
        public static string getDocuStreamString64_Extension(DocuRef _docuRef)
        {
            XppPrePostArgs _eventArgs = null;
            bool success = false;
            
            __InitStaticFields();
            string ret0;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getDocuStreamString64", 309u);
                success = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getDocuStreamString64", 1, "Fenvaza");
                if (getDocuStreamString64PreHandler != null || getDocuStreamString64PostHandler != null)
                {
                    _eventArgs = new XppPrePostArgs(null);
                    if (getDocuStreamString64PreHandler != null)
                    {
                        _eventArgs.addArg("_docuRef", _docuRef);
                        getDocuStreamString64PreHandler(_eventArgs);
                        Microsoft.Dynamics.Ax.Xpp.Common docuRefArg = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(_eventArgs.getArg("_docuRef"));
                        if (docuRefArg != null && docuRefArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            _docuRef = (DocuRef)docuRefArg.GetMapTable();
                        }
                        else
                        {
                            _docuRef = new DocuRef();
                            _docuRef.SetNullCursor();
                        }
                    }
                }
                // The DocuRef's action must be a DocuActionFile, since the result is cast to that
                // type before its stream is read.
                var file = (DocuActionFile)DocuAction.newDocuRef(_docuRef);
                var stream = file.getStream(_docuRef);
                var docuJpegStream = new System.IO.MemoryStream();
                // When no stream comes back, the memory stream stays empty.
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(stream))
                {
                    stream.CopyTo(docuJpegStream);
                }
                
                // An empty memory stream encodes to an empty string below as well, e.g. 0 bytes
                // give "" and 3 bytes give 4 Base64 characters.
                if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docuJpegStream))
                {
                    ret0 = "";
                }
                else
                {
                    ret0 = System.Convert.ToBase64String(docuJpegStream.ToArray());
                }
                
                // The post handler may replace the Base64 text, and its return value is converted
                // back to a string.
                if (getDocuStreamString64PostHandler != null)
                {
                    _eventArgs.setArg("_docuRef", _docuRef);
                    _eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _eventArgs.setReturnValue(ret0);
                    getDocuStreamString64PostHandler(_eventArgs);
                    ret0 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(_eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getDocuStreamString64", 309u);
                if (success)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getDocuStreamString64", 1, "Fenvaza");
                }
            }
            return ret0;
        }
        
        /// <summary>
        /// Full construct overload: when skipSQLSelect is true, which is its default, the fields
        /// map is discarded before either the direct call or the chain-of-command helper sees it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        public static DragDropHelper_E2 construct(FormRun _caller, FormDataSourceSelector_E2 _dsSelector, Microsoft.Dynamics.Ax.Xpp.Map _dsMap, Microsoft.Dynamics.Ax.Xpp.Map _fieldsMap, [System.Runtime.InteropServices.DefaultParameterValue(true)] bool skipSQLSelect)
        {
            DragDropHelper_E2 ret0;
            if (skipSQLSelect)
            {
                _fieldsMap = null;
            }
            // With no registered wrappers, construct_Extension is called directly; otherwise the
            // helper is called with the nesting stack tracked as for the other methods.
            if (DragDropHelper_E2CoCHelper.constructList.Count <= 0)
            {
                
                ret0 = construct_Extension(_caller, _dsSelector, _dsMap, _fieldsMap, skipSQLSelect);
                
                return ret0;
            }
            try
            {
                if (constructchoCoCStack() == null)
                {
                    setconstructchoCoCStack(new System.Collections.Generic.Stack<int>());
                }
                constructchoCoCStack().Push(0);
                
                ret0 = DragDropHelper_E2CoCHelper.construct(null, _caller, _dsSelector, _dsMap, _fieldsMap, skipSQLSelect);
                
                return ret0;
            }
            finally
            {
                // Popping in finally keeps the stack balanced if construction throws, and the
                // stack is dropped when the outermost call ends.
                constructchoCoCStack().Pop();
                if (constructchoCoCStack().Count <= 0)
                {
                    setconstructchoCoCStack(null);
                }
            }
        }
        
        /// <summary>
        /// Three-argument form: passes no fields map and skipSQLSelect true.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static DragDropHelper_E2 construct(FormRun _caller, FormDataSourceSelector_E2 _dsSelector, Microsoft.Dynamics.Ax.Xpp.Map _dsMap)
        {
            Microsoft.Dynamics.Ax.Xpp.Map defaultCoercionValueForIn = default(Microsoft.Dynamics.Ax.Xpp.Map);
            return construct(_caller, _dsSelector, _dsMap, defaultCoercionValueForIn, true);
        }
        
        /// <summary>
        /// Four-argument form: passes skipSQLSelect false, so the given fields map is kept.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static DragDropHelper_E2 construct(FormRun _caller, FormDataSourceSelector_E2 _dsSelector, Microsoft.Dynamics.Ax.Xpp.Map _dsMap, Microsoft.Dynamics.Ax.Xpp.Map _fieldsMap)
        {
            return construct(_caller, _dsSelector, _dsMap, _fieldsMap, false);
        }
        
    }
}
