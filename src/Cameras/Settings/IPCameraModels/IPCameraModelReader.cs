/*
 * Reads the camera brand and model XML file: Brand elements with a Name, each holding Model
 * elements with a Name and, where the model streams video, VideoFormats listing the formats
 * separated by commas ("MPEG4, H264").
 */
namespace Cameras.Settings.IPCameraModels
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    using Cameras.FrameGrabber;

    #endregion

    /// <summary>
    /// Loads the whole file once in the constructor. Every query then walks the same in-memory
    /// XDocument, so changes made to the file later are not seen by this reader.
    /// </summary>
    public class IPCameraModelReader : ICameraModelReader
    {
        #region Fields

        private readonly XDocument _document;

        #endregion

        #region Constructors and Destructors

        public IPCameraModelReader(string filePath)
        {
            // XDocument.Load throws for a missing file or malformed XML, so a bad file fails when
            // the reader is created, not on the first query.
            _document = XDocument.Load(filePath);
        }

        #endregion

        #region Public Methods and Operators

        public IEnumerable<string> GetBrandNames()
        {
            // A Brand without a Name yields null here, because casting a missing attribute to
            // string gives null. The sequence is lazy and is walked again on each enumeration.
            return _document.Root.Elements("Brand").Select(brand => (string)brand.Attribute("Name"));
        }

        public IEnumerable<string> GetAllModelNames(string brandName)
        {
            return GetModelElements(brandName).Select(model => (string)model.Attribute("Name"));
        }

        public IIPCameraModel GetModel(string brandName, string modelName)
        {
            // Single throws when no model or more than one model of the brand has this name, so
            // model names must be unique within a brand.
            XElement model = GetModelElements(brandName).Single(element => (string)element.Attribute("Name") == modelName);
            string videoFormats = (string)model.Attribute("VideoFormats");
            // Enum.Parse accepts the comma-separated form: "MPEG4, H264" gives MPEG4 | H264 = 3.
            // An unknown format name throws.
            return new IPCameraModel(videoFormats == null ? 0 : (SupportedVideoFormats)Enum.Parse(typeof(SupportedVideoFormats), videoFormats));
        }

        #endregion

        #region Methods

        private IEnumerable<XElement> GetModelElements(string brandName)
        {
            // Single throws for a brand name that matches no Brand element or several. A null
            // brandName matches only brands without a Name.
            return _document.Root.Elements("Brand").Single(brand => (string)brand.Attribute("Name") == brandName).Elements("Model");
        }

        #endregion
    }
}
