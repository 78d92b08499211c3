/*
 * Holds serializable screen settings: the chosen resolution mode, a scaling coefficient, the
 * client width and height, and sizes for buttons and panels. The defaults match Mode1280x1024,
 * since 0x500 is 1280 and 0x400 is 1024.
 */
namespace RecordsViewer
{
    using ZalreVia.MultiLanguage;
    using System;

    [Serializable]
    public class ClientResolution
    {
        private ClientResolutionModes selResolution = ClientResolutionModes.Mode1280x1024;
        private double coeffClientRes = 0.84;
        private int clientWidth = 0x500;
        private int clientHeight = 0x400;
        private double buttonDims = 50.0;
        private double rightPanelTviewHeight = 135.0;
        private double topPanel = 75.0;
        private double bottomPanel = 75.0;

        /// <summary>
        /// The setters store any value without checks, so nothing keeps the mode, the coefficient,
        /// the width and the height in step with each other.
        /// </summary>
        public ClientResolutionModes SelResolution { get => this.selResolution; set => this.selResolution = value; }
        public double ClientResCoeff { get => this.coeffClientRes; set => this.coeffClientRes = value; }
        public int ClientWidth { get => this.clientWidth; set => this.clientWidth = value; }
        public int ClientHeight { get => this.clientHeight; set => this.clientHeight = value; }
        public double ButtonDims { get => this.buttonDims; set => this.buttonDims = value; }
        public double RightPanelTviewHeight { get => this.rightPanelTviewHeight; set => this.rightPanelTviewHeight = value; }
        public double TopPanel { get => this.topPanel; set => this.topPanel = value; }
        public double BottomPanel { get => this.bottomPanel; set => this.bottomPanel = value; }
    }
}
