using Gallatro.Emcs.Common.MessagesModel.Business.Messages.AKC.Interfaces;
using System;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.MessagesModel.Business.AKC.AKC_4
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.e-clo.pl/ZEFIR2/eZefir2/xsd/v6_0/AKC_4.xsd")]
    public class AKC4HeaderStatementOfExciseDutyProductGroups
    {

        private decimal exciseDutyEthylAlcoholField;

        private bool exciseDutyEthylAlcoholFieldSpecified;

        private decimal exciseDutyWineField;

        private bool exciseDutyWineFieldSpecified;

        private decimal exciseDutyBeerField;

        private bool exciseDutyBeerFieldSpecified;

        private decimal exciseDutyFuelField;

        private bool exciseDutyFuelFieldSpecified;

        private decimal exciseDutyCarField;

        private bool exciseDutyCarFieldSpecified;

        private decimal exciseDutyTobaccoField;

        private bool exciseDutyTobaccoFieldSpecified;

        private decimal exciseDutyElectricityField;

        private bool exciseDutyElectricityFieldSpecified;

        private decimal exciseDutyHeatingFuelField;

        private bool exciseDutyHeatingFuelFieldSpecified;

        private decimal exciseDutyGasEngineField;

        private bool exciseDutyGasEngineFieldSpecified;

        private decimal exciseDutyOilField;

        private bool exciseDutyOilFieldSpecified;

        private decimal exciseDutyGasField;

        private bool exciseDutyGasFieldSpecified;

        private decimal exciseLiquidECigarettesField;

        private bool exciseLiquidECigarettesFieldSpecified;

        private decimal exciseInnovativeProductsField;

        private bool exciseInnovativeProductsFieldSpecified;

        private decimal totalExciseDutiesField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exciseDutyEthylAlcohol
        {
            get
            {
                return this.exciseDutyEthylAlcoholField;
            }
            set
            {
                this.exciseDutyEthylAlcoholField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exciseDutyEthylAlcoholSpecified
        {
            get
            {
                return this.exciseDutyEthylAlcoholFieldSpecified;
            }
            set
            {
                this.exciseDutyEthylAlcoholFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exciseDutyWine
        {
            get
            {
                return this.exciseDutyWineField;
            }
            set
            {
                this.exciseDutyWineField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exciseDutyWineSpecified
        {
            get
            {
                return this.exciseDutyWineFieldSpecified;
            }
            set
            {
                this.exciseDutyWineFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exciseDutyBeer
        {
            get
            {
                return this.exciseDutyBeerField;
            }
            set
            {
                this.exciseDutyBeerField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exciseDutyBeerSpecified
        {
            get
            {
                return this.exciseDutyBeerFieldSpecified;
            }
            set
            {
                this.exciseDutyBeerFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exciseDutyFuel
        {
            get
            {
                return this.exciseDutyFuelField;
            }
            set
            {
                this.exciseDutyFuelField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exciseDutyFuelSpecified
        {
            get
            {
                return this.exciseDutyFuelFieldSpecified;
            }
            set
            {
                this.exciseDutyFuelFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exciseDutyCar
        {
            get
            {
                return this.exciseDutyCarField;
            }
            set
            {
                this.exciseDutyCarField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exciseDutyCarSpecified
        {
            get
            {
                return this.exciseDutyCarFieldSpecified;
            }
            set
            {
                this.exciseDutyCarFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exciseDutyTobacco
        {
            get
            {
                return this.exciseDutyTobaccoField;
            }
            set
            {
                this.exciseDutyTobaccoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exciseDutyTobaccoSpecified
        {
            get
            {
                return this.exciseDutyTobaccoFieldSpecified;
            }
            set
            {
                this.exciseDutyTobaccoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exciseDutyElectricity
        {
            get
            {
                return this.exciseDutyElectricityField;
            }
            set
            {
                this.exciseDutyElectricityField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exciseDutyElectricitySpecified
        {
            get
            {
                return this.exciseDutyElectricityFieldSpecified;
            }
            set
            {
                this.exciseDutyElectricityFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exciseDutyHeatingFuel
        {
            get
            {
                return this.exciseDutyHeatingFuelField;
            }
            set
            {
                this.exciseDutyHeatingFuelField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exciseDutyHeatingFuelSpecified
        {
            get
            {
                return this.exciseDutyHeatingFuelFieldSpecified;
            }
            set
            {
                this.exciseDutyHeatingFuelFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exciseDutyGasEngine
        {
            get
            {
                return this.exciseDutyGasEngineField;
            }
            set
            {
                this.exciseDutyGasEngineField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exciseDutyGasEngineSpecified
        {
            get
            {
                return this.exciseDutyGasEngineFieldSpecified;
            }
            set
            {
                this.exciseDutyGasEngineFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exciseDutyOil
        {
            get
            {
                return this.exciseDutyOilField;
            }
            set
            {
                this.exciseDutyOilField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exciseDutyOilSpecified
        {
            get
            {
                return this.exciseDutyOilFieldSpecified;
            }
            set
            {
                this.exciseDutyOilFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exciseDutyGas
        {
            get
            {
                return this.exciseDutyGasField;
            }
            set
            {
                this.exciseDutyGasField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exciseDutyGasSpecified
        {
            get
            {
                return this.exciseDutyGasFieldSpecified;
            }
            set
            {
                this.exciseDutyGasFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exciseLiquidECigarettes
        {
            get
            {
                return this.exciseLiquidECigarettesField;
            }
            set
            {
                this.exciseLiquidECigarettesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exciseLiquidECigarettesSpecified
        {
            get
            {
                return this.exciseLiquidECigarettesFieldSpecified;
            }
            set
            {
                this.exciseLiquidECigarettesFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal exciseInnovativeProducts
        {
            get
            {
                return this.exciseInnovativeProductsField;
            }
            set
            {
                this.exciseInnovativeProductsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exciseInnovativeProductsSpecified
        {
            get
            {
                return this.exciseInnovativeProductsFieldSpecified;
            }
            set
            {
                this.exciseInnovativeProductsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalExciseDuties
        {
            get
            {
                return this.totalExciseDutiesField;
            }
            set
            {
                this.totalExciseDutiesField = value;
            }
        }
    }
}
