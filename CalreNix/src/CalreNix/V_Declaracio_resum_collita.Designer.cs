using System;
using System.Data.Entity;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
namespace CalreNix
{
    [DataContract(IsReference=true)]
    [Serializable()]
    public class V_Declaracio_resum_collita: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        [DataMember]
        public string NomEntitat_no_elabora_ven
        {
            get { return _nomEntitat_no_elabora_ven; }
            set
            {
                if (_nomEntitat_no_elabora_ven != value)
                {
                    _nomEntitat_no_elabora_ven = value;
                    OnPropertyChanged("NomEntitat_no_elabora_ven");
                }
            }
        }
        private string _nomEntitat_no_elabora_ven;
    
        [DataMember]
        public string NomEntitat_reb
        {
            get { return _nomEntitat_reb; }
            set
            {
                if (_nomEntitat_reb != value)
                {
                    _nomEntitat_reb = value;
                    OnPropertyChanged("NomEntitat_reb");
                }
            }
        }
        private string _nomEntitat_reb;
    
        [DataMember]
        public string Desc_campanya
        {
            get { return _desc_campanya; }
            set
            {
                if (_desc_campanya != value)
                {
                    _desc_campanya = value;
                    OnPropertyChanged("Desc_campanya");
                }
            }
        }
        private string _desc_campanya;
    
        [DataMember]
        public string NomEntitat
        {
            get { return _nomEntitat; }
            set
            {
                if (_nomEntitat != value)
                {
                    _nomEntitat = value;
                    OnPropertyChanged("NomEntitat");
                }
            }
        }
        private string _nomEntitat;
    
        [DataMember]
        public string NomAltra_entitat
        {
            get { return _nomAltra_entitat; }
            set
            {
                if (_nomAltra_entitat != value)
                {
                    _nomAltra_entitat = value;
                    OnPropertyChanged("NomAltra_entitat");
                }
            }
        }
        private string _nomAltra_entitat;
    
        [DataMember]
        public global::System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        [DataMember]
        public string Entitat
        {
            get { return _entitat; }
            set
            {
                if (_entitat != value)
                {
                    _entitat = value;
                    OnPropertyChanged("Entitat");
                }
            }
        }
        private string _entitat;
    
        [DataMember]
        public Nullable<int> Campaña
        {
            get { return _campaña; }
            set
            {
                if (_campaña != value)
                {
                    _campaña = value;
                    OnPropertyChanged("Campaña");
                }
            }
        }
        private Nullable<int> _campaña;
    
        [DataMember]
        public Nullable<global::System.DateTime> Data
        {
            get { return _data; }
            set
            {
                if (_data != value)
                {
                    _data = value;
                    OnPropertyChanged("Data");
                }
            }
        }
        private Nullable<global::System.DateTime> _data;
    
        [DataMember]
        public Nullable<decimal> Total_kg_entrats_moli
        {
            get { return _total_kg_entrats_moli; }
            set
            {
                if (_total_kg_entrats_moli != value)
                {
                    _total_kg_entrats_moli = value;
                    OnPropertyChanged("Total_kg_entrats_moli");
                }
            }
        }
        private Nullable<decimal> _total_kg_entrats_moli;
    
        [DataMember]
        public Nullable<decimal> Produccio_total_oli
        {
            get { return _produccio_total_oli; }
            set
            {
                if (_produccio_total_oli != value)
                {
                    _produccio_total_oli = value;
                    OnPropertyChanged("Produccio_total_oli");
                }
            }
        }
        private Nullable<decimal> _produccio_total_oli;
    
        [DataMember]
        public Nullable<decimal> Produccio_total_primera_declaracio
        {
            get { return _produccio_total_primera_declaracio; }
            set
            {
                if (_produccio_total_primera_declaracio != value)
                {
                    _produccio_total_primera_declaracio = value;
                    OnPropertyChanged("Produccio_total_primera_declaracio");
                }
            }
        }
        private Nullable<decimal> _produccio_total_primera_declaracio;
    
        [DataMember]
        public string Motu_diferencia_primera
        {
            get { return _motu_diferencia_primera; }
            set
            {
                if (_motu_diferencia_primera != value)
                {
                    _motu_diferencia_primera = value;
                    OnPropertyChanged("Motu_diferencia_primera");
                }
            }
        }
        private string _motu_diferencia_primera;
    
        [DataMember]
        public Nullable<decimal> Produccio_total_oli_certificada
        {
            get { return _produccio_total_oli_certificada; }
            set
            {
                if (_produccio_total_oli_certificada != value)
                {
                    _produccio_total_oli_certificada = value;
                    OnPropertyChanged("Produccio_total_oli_certificada");
                }
            }
        }
        private Nullable<decimal> _produccio_total_oli_certificada;
    
        [DataMember]
        public Nullable<decimal> Oli_maquina
        {
            get { return _oli_maquina; }
            set
            {
                if (_oli_maquina != value)
                {
                    _oli_maquina = value;
                    OnPropertyChanged("Oli_maquina");
                }
            }
        }
        private Nullable<decimal> _oli_maquina;
    
        [DataMember]
        public Nullable<decimal> Oli_premsa
        {
            get { return _oli_premsa; }
            set
            {
                if (_oli_premsa != value)
                {
                    _oli_premsa = value;
                    OnPropertyChanged("Oli_premsa");
                }
            }
        }
        private Nullable<decimal> _oli_premsa;
    
        [DataMember]
        public Nullable<decimal> Oli_bassetes
        {
            get { return _oli_bassetes; }
            set
            {
                if (_oli_bassetes != value)
                {
                    _oli_bassetes = value;
                    OnPropertyChanged("Oli_bassetes");
                }
            }
        }
        private Nullable<decimal> _oli_bassetes;
    
        [DataMember]
        public Nullable<decimal> Acidesa_mitja_maquina
        {
            get { return _acidesa_mitja_maquina; }
            set
            {
                if (_acidesa_mitja_maquina != value)
                {
                    _acidesa_mitja_maquina = value;
                    OnPropertyChanged("Acidesa_mitja_maquina");
                }
            }
        }
        private Nullable<decimal> _acidesa_mitja_maquina;
    
        [DataMember]
        public Nullable<decimal> Acidesa_mitja_premsa
        {
            get { return _acidesa_mitja_premsa; }
            set
            {
                if (_acidesa_mitja_premsa != value)
                {
                    _acidesa_mitja_premsa = value;
                    OnPropertyChanged("Acidesa_mitja_premsa");
                }
            }
        }
        private Nullable<decimal> _acidesa_mitja_premsa;
    
        [DataMember]
        public Nullable<decimal> Venut_dojo
        {
            get { return _venut_dojo; }
            set
            {
                if (_venut_dojo != value)
                {
                    _venut_dojo = value;
                    OnPropertyChanged("Venut_dojo");
                }
            }
        }
        private Nullable<decimal> _venut_dojo;
    
        [DataMember]
        public Nullable<decimal> Venut_envasat_productors
        {
            get { return _venut_envasat_productors; }
            set
            {
                if (_venut_envasat_productors != value)
                {
                    _venut_envasat_productors = value;
                    OnPropertyChanged("Venut_envasat_productors");
                }
            }
        }
        private Nullable<decimal> _venut_envasat_productors;
    
        [DataMember]
        public Nullable<decimal> Venut_envasat_clients
        {
            get { return _venut_envasat_clients; }
            set
            {
                if (_venut_envasat_clients != value)
                {
                    _venut_envasat_clients = value;
                    OnPropertyChanged("Venut_envasat_clients");
                }
            }
        }
        private Nullable<decimal> _venut_envasat_clients;
    
        [DataMember]
        public Nullable<decimal> Venut_envasat_5l
        {
            get { return _venut_envasat_5l; }
            set
            {
                if (_venut_envasat_5l != value)
                {
                    _venut_envasat_5l = value;
                    OnPropertyChanged("Venut_envasat_5l");
                }
            }
        }
        private Nullable<decimal> _venut_envasat_5l;
    
        [DataMember]
        public Nullable<decimal> Venut_envasat_2l
        {
            get { return _venut_envasat_2l; }
            set
            {
                if (_venut_envasat_2l != value)
                {
                    _venut_envasat_2l = value;
                    OnPropertyChanged("Venut_envasat_2l");
                }
            }
        }
        private Nullable<decimal> _venut_envasat_2l;
    
        [DataMember]
        public Nullable<decimal> Venut_envasat_1l
        {
            get { return _venut_envasat_1l; }
            set
            {
                if (_venut_envasat_1l != value)
                {
                    _venut_envasat_1l = value;
                    OnPropertyChanged("Venut_envasat_1l");
                }
            }
        }
        private Nullable<decimal> _venut_envasat_1l;
    
        [DataMember]
        public Nullable<decimal> Venut_envasat_750ml
        {
            get { return _venut_envasat_750ml; }
            set
            {
                if (_venut_envasat_750ml != value)
                {
                    _venut_envasat_750ml = value;
                    OnPropertyChanged("Venut_envasat_750ml");
                }
            }
        }
        private Nullable<decimal> _venut_envasat_750ml;
    
        [DataMember]
        public Nullable<decimal> Venut_envasat_750ml_DOP
        {
            get { return _venut_envasat_750ml_DOP; }
            set
            {
                if (_venut_envasat_750ml_DOP != value)
                {
                    _venut_envasat_750ml_DOP = value;
                    OnPropertyChanged("Venut_envasat_750ml_DOP");
                }
            }
        }
        private Nullable<decimal> _venut_envasat_750ml_DOP;
    
        [DataMember]
        public Nullable<decimal> Venut_envasat_500ml
        {
            get { return _venut_envasat_500ml; }
            set
            {
                if (_venut_envasat_500ml != value)
                {
                    _venut_envasat_500ml = value;
                    OnPropertyChanged("Venut_envasat_500ml");
                }
            }
        }
        private Nullable<decimal> _venut_envasat_500ml;
    
        [DataMember]
        public Nullable<decimal> Venut_envasat_altres
        {
            get { return _venut_envasat_altres; }
            set
            {
                if (_venut_envasat_altres != value)
                {
                    _venut_envasat_altres = value;
                    OnPropertyChanged("Venut_envasat_altres");
                }
            }
        }
        private Nullable<decimal> _venut_envasat_altres;
    
        [DataMember]
        public Nullable<decimal> Venut_envasat_total
        {
            get { return _venut_envasat_total; }
            set
            {
                if (_venut_envasat_total != value)
                {
                    _venut_envasat_total = value;
                    OnPropertyChanged("Venut_envasat_total");
                }
            }
        }
        private Nullable<decimal> _venut_envasat_total;
    
        [DataMember]
        public Nullable<decimal> Existencies_oli
        {
            get { return _existencies_oli; }
            set
            {
                if (_existencies_oli != value)
                {
                    _existencies_oli = value;
                    OnPropertyChanged("Existencies_oli");
                }
            }
        }
        private Nullable<decimal> _existencies_oli;
    
        [DataMember]
        public Nullable<int> Segells_utilitzats
        {
            get { return _segells_utilitzats; }
            set
            {
                if (_segells_utilitzats != value)
                {
                    _segells_utilitzats = value;
                    OnPropertyChanged("Segells_utilitzats");
                }
            }
        }
        private Nullable<int> _segells_utilitzats;
    
        [DataMember]
        public Nullable<int> Segells_pendents
        {
            get { return _segells_pendents; }
            set
            {
                if (_segells_pendents != value)
                {
                    _segells_pendents = value;
                    OnPropertyChanged("Segells_pendents");
                }
            }
        }
        private Nullable<int> _segells_pendents;
    
        [DataMember]
        public Nullable<decimal> Total_olives_entregades
        {
            get { return _total_olives_entregades; }
            set
            {
                if (_total_olives_entregades != value)
                {
                    _total_olives_entregades = value;
                    OnPropertyChanged("Total_olives_entregades");
                }
            }
        }
        private Nullable<decimal> _total_olives_entregades;
    
        [DataMember]
        public Nullable<decimal> Total_olives_rebudes
        {
            get { return _total_olives_rebudes; }
            set
            {
                if (_total_olives_rebudes != value)
                {
                    _total_olives_rebudes = value;
                    OnPropertyChanged("Total_olives_rebudes");
                }
            }
        }
        private Nullable<decimal> _total_olives_rebudes;
    
        [DataMember]
        public Nullable<decimal> Total_oli_entregat_envasat
        {
            get { return _total_oli_entregat_envasat; }
            set
            {
                if (_total_oli_entregat_envasat != value)
                {
                    _total_oli_entregat_envasat = value;
                    OnPropertyChanged("Total_oli_entregat_envasat");
                }
            }
        }
        private Nullable<decimal> _total_oli_entregat_envasat;
    
        [DataMember]
        public Nullable<decimal> Total_oli_rebut
        {
            get { return _total_oli_rebut; }
            set
            {
                if (_total_oli_rebut != value)
                {
                    _total_oli_rebut = value;
                    OnPropertyChanged("Total_oli_rebut");
                }
            }
        }
        private Nullable<decimal> _total_oli_rebut;
    
        [DataMember]
        public string Entitat_reb
        {
            get { return _entitat_reb; }
            set
            {
                if (_entitat_reb != value)
                {
                    _entitat_reb = value;
                    OnPropertyChanged("Entitat_reb");
                }
            }
        }
        private string _entitat_reb;
    
        [DataMember]
        public Nullable<bool> No_elabora_pero_ven
        {
            get { return _no_elabora_pero_ven; }
            set
            {
                if (_no_elabora_pero_ven != value)
                {
                    _no_elabora_pero_ven = value;
                    OnPropertyChanged("No_elabora_pero_ven");
                }
            }
        }
        private Nullable<bool> _no_elabora_pero_ven;
    
        [DataMember]
        public string Entitat_no_elabora_ven
        {
            get { return _entitat_no_elabora_ven; }
            set
            {
                if (_entitat_no_elabora_ven != value)
                {
                    _entitat_no_elabora_ven = value;
                    OnPropertyChanged("Entitat_no_elabora_ven");
                }
            }
        }
        private string _entitat_no_elabora_ven;
    
        [DataMember]
        public Nullable<decimal> Quantitat_no_elavora_pero_ven
        {
            get { return _quantitat_no_elavora_pero_ven; }
            set
            {
                if (_quantitat_no_elavora_pero_ven != value)
                {
                    _quantitat_no_elavora_pero_ven = value;
                    OnPropertyChanged("Quantitat_no_elavora_pero_ven");
                }
            }
        }
        private Nullable<decimal> _quantitat_no_elavora_pero_ven;
    
        [DataMember]
        public Nullable<bool> Inclou_oli_altra_entitat
        {
            get { return _inclou_oli_altra_entitat; }
            set
            {
                if (_inclou_oli_altra_entitat != value)
                {
                    _inclou_oli_altra_entitat = value;
                    OnPropertyChanged("Inclou_oli_altra_entitat");
                }
            }
        }
        private Nullable<bool> _inclou_oli_altra_entitat;
    
        [DataMember]
        public Nullable<decimal> Quantitat_altra_entitat
        {
            get { return _quantitat_altra_entitat; }
            set
            {
                if (_quantitat_altra_entitat != value)
                {
                    _quantitat_altra_entitat = value;
                    OnPropertyChanged("Quantitat_altra_entitat");
                }
            }
        }
        private Nullable<decimal> _quantitat_altra_entitat;
    
        [DataMember]
        public string Altra_entitat
        {
            get { return _altra_entitat; }
            set
            {
                if (_altra_entitat != value)
                {
                    _altra_entitat = value;
                    OnPropertyChanged("Altra_entitat");
                }
            }
        }
        private string _altra_entitat;
    
        [DataMember]
        public Nullable<decimal> DE_VE_com
        {
            get { return _dE_VE_com; }
            set
            {
                if (_dE_VE_com != value)
                {
                    _dE_VE_com = value;
                    OnPropertyChanged("DE_VE_com");
                }
            }
        }
        private Nullable<decimal> _dE_VE_com;
    
        [DataMember]
        public Nullable<decimal> DE_aux1_com
        {
            get { return _dE_aux1_com; }
            set
            {
                if (_dE_aux1_com != value)
                {
                    _dE_aux1_com = value;
                    OnPropertyChanged("DE_aux1_com");
                }
            }
        }
        private Nullable<decimal> _dE_aux1_com;
    
        [DataMember]
        public Nullable<decimal> DE_aux2_com
        {
            get { return _dE_aux2_com; }
            set
            {
                if (_dE_aux2_com != value)
                {
                    _dE_aux2_com = value;
                    OnPropertyChanged("DE_aux2_com");
                }
            }
        }
        private Nullable<decimal> _dE_aux2_com;
    
        [DataMember]
        public Nullable<decimal> DE_total
        {
            get { return _dE_total; }
            set
            {
                if (_dE_total != value)
                {
                    _dE_total = value;
                    OnPropertyChanged("DE_total");
                }
            }
        }
        private Nullable<decimal> _dE_total;
    
        [DataMember]
        public Nullable<decimal> AT_VE_com
        {
            get { return _aT_VE_com; }
            set
            {
                if (_aT_VE_com != value)
                {
                    _aT_VE_com = value;
                    OnPropertyChanged("AT_VE_com");
                }
            }
        }
        private Nullable<decimal> _aT_VE_com;
    
        [DataMember]
        public Nullable<decimal> AT_aux1_com
        {
            get { return _aT_aux1_com; }
            set
            {
                if (_aT_aux1_com != value)
                {
                    _aT_aux1_com = value;
                    OnPropertyChanged("AT_aux1_com");
                }
            }
        }
        private Nullable<decimal> _aT_aux1_com;
    
        [DataMember]
        public Nullable<decimal> AT_aux2_com
        {
            get { return _aT_aux2_com; }
            set
            {
                if (_aT_aux2_com != value)
                {
                    _aT_aux2_com = value;
                    OnPropertyChanged("AT_aux2_com");
                }
            }
        }
        private Nullable<decimal> _aT_aux2_com;
    
        [DataMember]
        public Nullable<decimal> AT_total
        {
            get { return _aT_total; }
            set
            {
                if (_aT_total != value)
                {
                    _aT_total = value;
                    OnPropertyChanged("AT_total");
                }
            }
        }
        private Nullable<decimal> _aT_total;
    
        [DataMember]
        public Nullable<decimal> BE_VE_com
        {
            get { return _bE_VE_com; }
            set
            {
                if (_bE_VE_com != value)
                {
                    _bE_VE_com = value;
                    OnPropertyChanged("BE_VE_com");
                }
            }
        }
        private Nullable<decimal> _bE_VE_com;
    
        [DataMember]
        public Nullable<decimal> BE_aux1_com
        {
            get { return _bE_aux1_com; }
            set
            {
                if (_bE_aux1_com != value)
                {
                    _bE_aux1_com = value;
                    OnPropertyChanged("BE_aux1_com");
                }
            }
        }
        private Nullable<decimal> _bE_aux1_com;
    
        [DataMember]
        public Nullable<decimal> BE_aux2_com
        {
            get { return _bE_aux2_com; }
            set
            {
                if (_bE_aux2_com != value)
                {
                    _bE_aux2_com = value;
                    OnPropertyChanged("BE_aux2_com");
                }
            }
        }
        private Nullable<decimal> _bE_aux2_com;
    
        [DataMember]
        public Nullable<decimal> BE_total
        {
            get { return _bE_total; }
            set
            {
                if (_bE_total != value)
                {
                    _bE_total = value;
                    OnPropertyChanged("BE_total");
                }
            }
        }
        private Nullable<decimal> _bE_total;
    
        [DataMember]
        public Nullable<decimal> DK_VE_com
        {
            get { return _dK_VE_com; }
            set
            {
                if (_dK_VE_com != value)
                {
                    _dK_VE_com = value;
                    OnPropertyChanged("DK_VE_com");
                }
            }
        }
        private Nullable<decimal> _dK_VE_com;
    
        [DataMember]
        public Nullable<decimal> DK_aux1_com
        {
            get { return _dK_aux1_com; }
            set
            {
                if (_dK_aux1_com != value)
                {
                    _dK_aux1_com = value;
                    OnPropertyChanged("DK_aux1_com");
                }
            }
        }
        private Nullable<decimal> _dK_aux1_com;
    
        [DataMember]
        public Nullable<decimal> DK_aux2_com
        {
            get { return _dK_aux2_com; }
            set
            {
                if (_dK_aux2_com != value)
                {
                    _dK_aux2_com = value;
                    OnPropertyChanged("DK_aux2_com");
                }
            }
        }
        private Nullable<decimal> _dK_aux2_com;
    
        [DataMember]
        public Nullable<decimal> DK_total
        {
            get { return _dK_total; }
            set
            {
                if (_dK_total != value)
                {
                    _dK_total = value;
                    OnPropertyChanged("DK_total");
                }
            }
        }
        private Nullable<decimal> _dK_total;
    
        [DataMember]
        public Nullable<decimal> FI_VE_com
        {
            get { return _fI_VE_com; }
            set
            {
                if (_fI_VE_com != value)
                {
                    _fI_VE_com = value;
                    OnPropertyChanged("FI_VE_com");
                }
            }
        }
        private Nullable<decimal> _fI_VE_com;
    
        [DataMember]
        public Nullable<decimal> FI_aux1_com
        {
            get { return _fI_aux1_com; }
            set
            {
                if (_fI_aux1_com != value)
                {
                    _fI_aux1_com = value;
                    OnPropertyChanged("FI_aux1_com");
                }
            }
        }
        private Nullable<decimal> _fI_aux1_com;
    
        [DataMember]
        public Nullable<decimal> FI_aux2_com
        {
            get { return _fI_aux2_com; }
            set
            {
                if (_fI_aux2_com != value)
                {
                    _fI_aux2_com = value;
                    OnPropertyChanged("FI_aux2_com");
                }
            }
        }
        private Nullable<decimal> _fI_aux2_com;
    
        [DataMember]
        public Nullable<decimal> FI_total
        {
            get { return _fI_total; }
            set
            {
                if (_fI_total != value)
                {
                    _fI_total = value;
                    OnPropertyChanged("FI_total");
                }
            }
        }
        private Nullable<decimal> _fI_total;
    
        [DataMember]
        public Nullable<decimal> FR_VE_com
        {
            get { return _fR_VE_com; }
            set
            {
                if (_fR_VE_com != value)
                {
                    _fR_VE_com = value;
                    OnPropertyChanged("FR_VE_com");
                }
            }
        }
        private Nullable<decimal> _fR_VE_com;
    
        [DataMember]
        public Nullable<decimal> FR_aux1_com
        {
            get { return _fR_aux1_com; }
            set
            {
                if (_fR_aux1_com != value)
                {
                    _fR_aux1_com = value;
                    OnPropertyChanged("FR_aux1_com");
                }
            }
        }
        private Nullable<decimal> _fR_aux1_com;
    
        [DataMember]
        public Nullable<decimal> FR_aux2_com
        {
            get { return _fR_aux2_com; }
            set
            {
                if (_fR_aux2_com != value)
                {
                    _fR_aux2_com = value;
                    OnPropertyChanged("FR_aux2_com");
                }
            }
        }
        private Nullable<decimal> _fR_aux2_com;
    
        [DataMember]
        public Nullable<decimal> FR_total
        {
            get { return _fR_total; }
            set
            {
                if (_fR_total != value)
                {
                    _fR_total = value;
                    OnPropertyChanged("FR_total");
                }
            }
        }
        private Nullable<decimal> _fR_total;
    
        [DataMember]
        public Nullable<decimal> GR_VE_com
        {
            get { return _gR_VE_com; }
            set
            {
                if (_gR_VE_com != value)
                {
                    _gR_VE_com = value;
                    OnPropertyChanged("GR_VE_com");
                }
            }
        }
        private Nullable<decimal> _gR_VE_com;
    
        [DataMember]
        public Nullable<decimal> GR_aux1_com
        {
            get { return _gR_aux1_com; }
            set
            {
                if (_gR_aux1_com != value)
                {
                    _gR_aux1_com = value;
                    OnPropertyChanged("GR_aux1_com");
                }
            }
        }
        private Nullable<decimal> _gR_aux1_com;
    
        [DataMember]
        public Nullable<decimal> GR_aux2_com
        {
            get { return _gR_aux2_com; }
            set
            {
                if (_gR_aux2_com != value)
                {
                    _gR_aux2_com = value;
                    OnPropertyChanged("GR_aux2_com");
                }
            }
        }
        private Nullable<decimal> _gR_aux2_com;
    
        [DataMember]
        public Nullable<decimal> GR_total
        {
            get { return _gR_total; }
            set
            {
                if (_gR_total != value)
                {
                    _gR_total = value;
                    OnPropertyChanged("GR_total");
                }
            }
        }
        private Nullable<decimal> _gR_total;
    
        [DataMember]
        public Nullable<decimal> NL_VE_com
        {
            get { return _nL_VE_com; }
            set
            {
                if (_nL_VE_com != value)
                {
                    _nL_VE_com = value;
                    OnPropertyChanged("NL_VE_com");
                }
            }
        }
        private Nullable<decimal> _nL_VE_com;
    
        [DataMember]
        public Nullable<decimal> NL_aux1_com
        {
            get { return _nL_aux1_com; }
            set
            {
                if (_nL_aux1_com != value)
                {
                    _nL_aux1_com = value;
                    OnPropertyChanged("NL_aux1_com");
                }
            }
        }
        private Nullable<decimal> _nL_aux1_com;
    
        [DataMember]
        public Nullable<decimal> NL_aux2_com
        {
            get { return _nL_aux2_com; }
            set
            {
                if (_nL_aux2_com != value)
                {
                    _nL_aux2_com = value;
                    OnPropertyChanged("NL_aux2_com");
                }
            }
        }
        private Nullable<decimal> _nL_aux2_com;
    
        [DataMember]
        public Nullable<decimal> NL_total
        {
            get { return _nL_total; }
            set
            {
                if (_nL_total != value)
                {
                    _nL_total = value;
                    OnPropertyChanged("NL_total");
                }
            }
        }
        private Nullable<decimal> _nL_total;
    
        [DataMember]
        public Nullable<decimal> IE_VE_com
        {
            get { return _iE_VE_com; }
            set
            {
                if (_iE_VE_com != value)
                {
                    _iE_VE_com = value;
                    OnPropertyChanged("IE_VE_com");
                }
            }
        }
        private Nullable<decimal> _iE_VE_com;
    
        [DataMember]
        public Nullable<decimal> IE_aux1_com
        {
            get { return _iE_aux1_com; }
            set
            {
                if (_iE_aux1_com != value)
                {
                    _iE_aux1_com = value;
                    OnPropertyChanged("IE_aux1_com");
                }
            }
        }
        private Nullable<decimal> _iE_aux1_com;
    
        [DataMember]
        public Nullable<decimal> IE_aux2_com
        {
            get { return _iE_aux2_com; }
            set
            {
                if (_iE_aux2_com != value)
                {
                    _iE_aux2_com = value;
                    OnPropertyChanged("IE_aux2_com");
                }
            }
        }
        private Nullable<decimal> _iE_aux2_com;
    
        [DataMember]
        public Nullable<decimal> IE_total
        {
            get { return _iE_total; }
            set
            {
                if (_iE_total != value)
                {
                    _iE_total = value;
                    OnPropertyChanged("IE_total");
                }
            }
        }
        private Nullable<decimal> _iE_total;
    
        [DataMember]
        public Nullable<decimal> IT_VE_com
        {
            get { return _iT_VE_com; }
            set
            {
                if (_iT_VE_com != value)
                {
                    _iT_VE_com = value;
                    OnPropertyChanged("IT_VE_com");
                }
            }
        }
        private Nullable<decimal> _iT_VE_com;
    
        [DataMember]
        public Nullable<decimal> IT_aux1_com
        {
            get { return _iT_aux1_com; }
            set
            {
                if (_iT_aux1_com != value)
                {
                    _iT_aux1_com = value;
                    OnPropertyChanged("IT_aux1_com");
                }
            }
        }
        private Nullable<decimal> _iT_aux1_com;
    
        [DataMember]
        public Nullable<decimal> IT_aux2_com
        {
            get { return _iT_aux2_com; }
            set
            {
                if (_iT_aux2_com != value)
                {
                    _iT_aux2_com = value;
                    OnPropertyChanged("IT_aux2_com");
                }
            }
        }
        private Nullable<decimal> _iT_aux2_com;
    
        [DataMember]
        public Nullable<decimal> IT_total
        {
            get { return _iT_total; }
            set
            {
                if (_iT_total != value)
                {
                    _iT_total = value;
                    OnPropertyChanged("IT_total");
                }
            }
        }
        private Nullable<decimal> _iT_total;
    
        [DataMember]
        public Nullable<decimal> LU_VE_com
        {
            get { return _lU_VE_com; }
            set
            {
                if (_lU_VE_com != value)
                {
                    _lU_VE_com = value;
                    OnPropertyChanged("LU_VE_com");
                }
            }
        }
        private Nullable<decimal> _lU_VE_com;
    
        [DataMember]
        public Nullable<decimal> LU_aux1_com
        {
            get { return _lU_aux1_com; }
            set
            {
                if (_lU_aux1_com != value)
                {
                    _lU_aux1_com = value;
                    OnPropertyChanged("LU_aux1_com");
                }
            }
        }
        private Nullable<decimal> _lU_aux1_com;
    
        [DataMember]
        public Nullable<decimal> LU_aux2_com
        {
            get { return _lU_aux2_com; }
            set
            {
                if (_lU_aux2_com != value)
                {
                    _lU_aux2_com = value;
                    OnPropertyChanged("LU_aux2_com");
                }
            }
        }
        private Nullable<decimal> _lU_aux2_com;
    
        [DataMember]
        public Nullable<decimal> LU_total
        {
            get { return _lU_total; }
            set
            {
                if (_lU_total != value)
                {
                    _lU_total = value;
                    OnPropertyChanged("LU_total");
                }
            }
        }
        private Nullable<decimal> _lU_total;
    
        [DataMember]
        public Nullable<decimal> PT_VE_com
        {
            get { return _pT_VE_com; }
            set
            {
                if (_pT_VE_com != value)
                {
                    _pT_VE_com = value;
                    OnPropertyChanged("PT_VE_com");
                }
            }
        }
        private Nullable<decimal> _pT_VE_com;
    
        [DataMember]
        public Nullable<decimal> PT_aux1_com
        {
            get { return _pT_aux1_com; }
            set
            {
                if (_pT_aux1_com != value)
                {
                    _pT_aux1_com = value;
                    OnPropertyChanged("PT_aux1_com");
                }
            }
        }
        private Nullable<decimal> _pT_aux1_com;
    
        [DataMember]
        public Nullable<decimal> PT_aux2_com
        {
            get { return _pT_aux2_com; }
            set
            {
                if (_pT_aux2_com != value)
                {
                    _pT_aux2_com = value;
                    OnPropertyChanged("PT_aux2_com");
                }
            }
        }
        private Nullable<decimal> _pT_aux2_com;
    
        [DataMember]
        public Nullable<decimal> PT_total
        {
            get { return _pT_total; }
            set
            {
                if (_pT_total != value)
                {
                    _pT_total = value;
                    OnPropertyChanged("PT_total");
                }
            }
        }
        private Nullable<decimal> _pT_total;
    
        [DataMember]
        public Nullable<decimal> GB_VE_com
        {
            get { return _gB_VE_com; }
            set
            {
                if (_gB_VE_com != value)
                {
                    _gB_VE_com = value;
                    OnPropertyChanged("GB_VE_com");
                }
            }
        }
        private Nullable<decimal> _gB_VE_com;
    
        [DataMember]
        public Nullable<decimal> GB_aux1_com
        {
            get { return _gB_aux1_com; }
            set
            {
                if (_gB_aux1_com != value)
                {
                    _gB_aux1_com = value;
                    OnPropertyChanged("GB_aux1_com");
                }
            }
        }
        private Nullable<decimal> _gB_aux1_com;
    
        [DataMember]
        public Nullable<decimal> GB_aux2_com
        {
            get { return _gB_aux2_com; }
            set
            {
                if (_gB_aux2_com != value)
                {
                    _gB_aux2_com = value;
                    OnPropertyChanged("GB_aux2_com");
                }
            }
        }
        private Nullable<decimal> _gB_aux2_com;
    
        [DataMember]
        public Nullable<decimal> GB_total
        {
            get { return _gB_total; }
            set
            {
                if (_gB_total != value)
                {
                    _gB_total = value;
                    OnPropertyChanged("GB_total");
                }
            }
        }
        private Nullable<decimal> _gB_total;
    
        [DataMember]
        public Nullable<decimal> SE_VE_com
        {
            get { return _sE_VE_com; }
            set
            {
                if (_sE_VE_com != value)
                {
                    _sE_VE_com = value;
                    OnPropertyChanged("SE_VE_com");
                }
            }
        }
        private Nullable<decimal> _sE_VE_com;
    
        [DataMember]
        public Nullable<decimal> SE_aux1_com
        {
            get { return _sE_aux1_com; }
            set
            {
                if (_sE_aux1_com != value)
                {
                    _sE_aux1_com = value;
                    OnPropertyChanged("SE_aux1_com");
                }
            }
        }
        private Nullable<decimal> _sE_aux1_com;
    
        [DataMember]
        public Nullable<decimal> SE_aux2_com
        {
            get { return _sE_aux2_com; }
            set
            {
                if (_sE_aux2_com != value)
                {
                    _sE_aux2_com = value;
                    OnPropertyChanged("SE_aux2_com");
                }
            }
        }
        private Nullable<decimal> _sE_aux2_com;
    
        [DataMember]
        public Nullable<decimal> SE_total
        {
            get { return _sE_total; }
            set
            {
                if (_sE_total != value)
                {
                    _sE_total = value;
                    OnPropertyChanged("SE_total");
                }
            }
        }
        private Nullable<decimal> _sE_total;
    
        [DataMember]
        public Nullable<decimal> UE_VE_com
        {
            get { return _uE_VE_com; }
            set
            {
                if (_uE_VE_com != value)
                {
                    _uE_VE_com = value;
                    OnPropertyChanged("UE_VE_com");
                }
            }
        }
        private Nullable<decimal> _uE_VE_com;
    
        [DataMember]
        public Nullable<decimal> UE_aux1_com
        {
            get { return _uE_aux1_com; }
            set
            {
                if (_uE_aux1_com != value)
                {
                    _uE_aux1_com = value;
                    OnPropertyChanged("UE_aux1_com");
                }
            }
        }
        private Nullable<decimal> _uE_aux1_com;
    
        [DataMember]
        public Nullable<decimal> UE_aux2_com
        {
            get { return _uE_aux2_com; }
            set
            {
                if (_uE_aux2_com != value)
                {
                    _uE_aux2_com = value;
                    OnPropertyChanged("UE_aux2_com");
                }
            }
        }
        private Nullable<decimal> _uE_aux2_com;
    
        [DataMember]
        public Nullable<decimal> UE_total
        {
            get { return _uE_total; }
            set
            {
                if (_uE_total != value)
                {
                    _uE_total = value;
                    OnPropertyChanged("UE_total");
                }
            }
        }
        private Nullable<decimal> _uE_total;
    
        [DataMember]
        public Nullable<decimal> NO_VE_com
        {
            get { return _nO_VE_com; }
            set
            {
                if (_nO_VE_com != value)
                {
                    _nO_VE_com = value;
                    OnPropertyChanged("NO_VE_com");
                }
            }
        }
        private Nullable<decimal> _nO_VE_com;
    
        [DataMember]
        public Nullable<decimal> NO_aux1_com
        {
            get { return _nO_aux1_com; }
            set
            {
                if (_nO_aux1_com != value)
                {
                    _nO_aux1_com = value;
                    OnPropertyChanged("NO_aux1_com");
                }
            }
        }
        private Nullable<decimal> _nO_aux1_com;
    
        [DataMember]
        public Nullable<decimal> NO_aux2_com
        {
            get { return _nO_aux2_com; }
            set
            {
                if (_nO_aux2_com != value)
                {
                    _nO_aux2_com = value;
                    OnPropertyChanged("NO_aux2_com");
                }
            }
        }
        private Nullable<decimal> _nO_aux2_com;
    
        [DataMember]
        public Nullable<decimal> NO_total
        {
            get { return _nO_total; }
            set
            {
                if (_nO_total != value)
                {
                    _nO_total = value;
                    OnPropertyChanged("NO_total");
                }
            }
        }
        private Nullable<decimal> _nO_total;
    
        [DataMember]
        public Nullable<decimal> CH_VE_com
        {
            get { return _cH_VE_com; }
            set
            {
                if (_cH_VE_com != value)
                {
                    _cH_VE_com = value;
                    OnPropertyChanged("CH_VE_com");
                }
            }
        }
        private Nullable<decimal> _cH_VE_com;
    
        [DataMember]
        public Nullable<decimal> CH_aux1_com
        {
            get { return _cH_aux1_com; }
            set
            {
                if (_cH_aux1_com != value)
                {
                    _cH_aux1_com = value;
                    OnPropertyChanged("CH_aux1_com");
                }
            }
        }
        private Nullable<decimal> _cH_aux1_com;
    
        [DataMember]
        public Nullable<decimal> CH_aux2_com
        {
            get { return _cH_aux2_com; }
            set
            {
                if (_cH_aux2_com != value)
                {
                    _cH_aux2_com = value;
                    OnPropertyChanged("CH_aux2_com");
                }
            }
        }
        private Nullable<decimal> _cH_aux2_com;
    
        [DataMember]
        public Nullable<decimal> CH_total
        {
            get { return _cH_total; }
            set
            {
                if (_cH_total != value)
                {
                    _cH_total = value;
                    OnPropertyChanged("CH_total");
                }
            }
        }
        private Nullable<decimal> _cH_total;
    
        [DataMember]
        public Nullable<decimal> RU_VE_com
        {
            get { return _rU_VE_com; }
            set
            {
                if (_rU_VE_com != value)
                {
                    _rU_VE_com = value;
                    OnPropertyChanged("RU_VE_com");
                }
            }
        }
        private Nullable<decimal> _rU_VE_com;
    
        [DataMember]
        public Nullable<decimal> RU_aux1_com
        {
            get { return _rU_aux1_com; }
            set
            {
                if (_rU_aux1_com != value)
                {
                    _rU_aux1_com = value;
                    OnPropertyChanged("RU_aux1_com");
                }
            }
        }
        private Nullable<decimal> _rU_aux1_com;
    
        [DataMember]
        public Nullable<decimal> RU_aux2_com
        {
            get { return _rU_aux2_com; }
            set
            {
                if (_rU_aux2_com != value)
                {
                    _rU_aux2_com = value;
                    OnPropertyChanged("RU_aux2_com");
                }
            }
        }
        private Nullable<decimal> _rU_aux2_com;
    
        [DataMember]
        public Nullable<decimal> RU_total
        {
            get { return _rU_total; }
            set
            {
                if (_rU_total != value)
                {
                    _rU_total = value;
                    OnPropertyChanged("RU_total");
                }
            }
        }
        private Nullable<decimal> _rU_total;
    
        [DataMember]
        public Nullable<decimal> Resta_UE_VE_com
        {
            get { return _resta_UE_VE_com; }
            set
            {
                if (_resta_UE_VE_com != value)
                {
                    _resta_UE_VE_com = value;
                    OnPropertyChanged("Resta_UE_VE_com");
                }
            }
        }
        private Nullable<decimal> _resta_UE_VE_com;
    
        [DataMember]
        public Nullable<decimal> Resta_UE_aux1_com
        {
            get { return _resta_UE_aux1_com; }
            set
            {
                if (_resta_UE_aux1_com != value)
                {
                    _resta_UE_aux1_com = value;
                    OnPropertyChanged("Resta_UE_aux1_com");
                }
            }
        }
        private Nullable<decimal> _resta_UE_aux1_com;
    
        [DataMember]
        public Nullable<decimal> Resta_UE_aux2_com
        {
            get { return _resta_UE_aux2_com; }
            set
            {
                if (_resta_UE_aux2_com != value)
                {
                    _resta_UE_aux2_com = value;
                    OnPropertyChanged("Resta_UE_aux2_com");
                }
            }
        }
        private Nullable<decimal> _resta_UE_aux2_com;
    
        [DataMember]
        public Nullable<decimal> Resta_UE_total
        {
            get { return _resta_UE_total; }
            set
            {
                if (_resta_UE_total != value)
                {
                    _resta_UE_total = value;
                    OnPropertyChanged("Resta_UE_total");
                }
            }
        }
        private Nullable<decimal> _resta_UE_total;
    
        [DataMember]
        public Nullable<decimal> AR_VE_com
        {
            get { return _aR_VE_com; }
            set
            {
                if (_aR_VE_com != value)
                {
                    _aR_VE_com = value;
                    OnPropertyChanged("AR_VE_com");
                }
            }
        }
        private Nullable<decimal> _aR_VE_com;
    
        [DataMember]
        public Nullable<decimal> AR_aux1_com
        {
            get { return _aR_aux1_com; }
            set
            {
                if (_aR_aux1_com != value)
                {
                    _aR_aux1_com = value;
                    OnPropertyChanged("AR_aux1_com");
                }
            }
        }
        private Nullable<decimal> _aR_aux1_com;
    
        [DataMember]
        public Nullable<decimal> AR_aux2_com
        {
            get { return _aR_aux2_com; }
            set
            {
                if (_aR_aux2_com != value)
                {
                    _aR_aux2_com = value;
                    OnPropertyChanged("AR_aux2_com");
                }
            }
        }
        private Nullable<decimal> _aR_aux2_com;
    
        [DataMember]
        public Nullable<decimal> AR_total
        {
            get { return _aR_total; }
            set
            {
                if (_aR_total != value)
                {
                    _aR_total = value;
                    OnPropertyChanged("AR_total");
                }
            }
        }
        private Nullable<decimal> _aR_total;
    
        [DataMember]
        public Nullable<decimal> BR_VE_com
        {
            get { return _bR_VE_com; }
            set
            {
                if (_bR_VE_com != value)
                {
                    _bR_VE_com = value;
                    OnPropertyChanged("BR_VE_com");
                }
            }
        }
        private Nullable<decimal> _bR_VE_com;
    
        [DataMember]
        public Nullable<decimal> BR_aux1_com
        {
            get { return _bR_aux1_com; }
            set
            {
                if (_bR_aux1_com != value)
                {
                    _bR_aux1_com = value;
                    OnPropertyChanged("BR_aux1_com");
                }
            }
        }
        private Nullable<decimal> _bR_aux1_com;
    
        [DataMember]
        public Nullable<decimal> BR_aux2_com
        {
            get { return _bR_aux2_com; }
            set
            {
                if (_bR_aux2_com != value)
                {
                    _bR_aux2_com = value;
                    OnPropertyChanged("BR_aux2_com");
                }
            }
        }
        private Nullable<decimal> _bR_aux2_com;
    
        [DataMember]
        public Nullable<decimal> BR_total
        {
            get { return _bR_total; }
            set
            {
                if (_bR_total != value)
                {
                    _bR_total = value;
                    OnPropertyChanged("BR_total");
                }
            }
        }
        private Nullable<decimal> _bR_total;
    
        [DataMember]
        public Nullable<decimal> CA_VE_com
        {
            get { return _cA_VE_com; }
            set
            {
                if (_cA_VE_com != value)
                {
                    _cA_VE_com = value;
                    OnPropertyChanged("CA_VE_com");
                }
            }
        }
        private Nullable<decimal> _cA_VE_com;
    
        [DataMember]
        public Nullable<decimal> CA_aux1_com
        {
            get { return _cA_aux1_com; }
            set
            {
                if (_cA_aux1_com != value)
                {
                    _cA_aux1_com = value;
                    OnPropertyChanged("CA_aux1_com");
                }
            }
        }
        private Nullable<decimal> _cA_aux1_com;
    
        [DataMember]
        public Nullable<decimal> CA_aux2_com
        {
            get { return _cA_aux2_com; }
            set
            {
                if (_cA_aux2_com != value)
                {
                    _cA_aux2_com = value;
                    OnPropertyChanged("CA_aux2_com");
                }
            }
        }
        private Nullable<decimal> _cA_aux2_com;
    
        [DataMember]
        public Nullable<decimal> MX_VE_com
        {
            get { return _mX_VE_com; }
            set
            {
                if (_mX_VE_com != value)
                {
                    _mX_VE_com = value;
                    OnPropertyChanged("MX_VE_com");
                }
            }
        }
        private Nullable<decimal> _mX_VE_com;
    
        [DataMember]
        public Nullable<decimal> MX_aux1_com
        {
            get { return _mX_aux1_com; }
            set
            {
                if (_mX_aux1_com != value)
                {
                    _mX_aux1_com = value;
                    OnPropertyChanged("MX_aux1_com");
                }
            }
        }
        private Nullable<decimal> _mX_aux1_com;
    
        [DataMember]
        public Nullable<decimal> MX_aux2_com
        {
            get { return _mX_aux2_com; }
            set
            {
                if (_mX_aux2_com != value)
                {
                    _mX_aux2_com = value;
                    OnPropertyChanged("MX_aux2_com");
                }
            }
        }
        private Nullable<decimal> _mX_aux2_com;
    
        [DataMember]
        public Nullable<decimal> MX_total
        {
            get { return _mX_total; }
            set
            {
                if (_mX_total != value)
                {
                    _mX_total = value;
                    OnPropertyChanged("MX_total");
                }
            }
        }
        private Nullable<decimal> _mX_total;
    
        [DataMember]
        public Nullable<decimal> Resta_America_VE_com
        {
            get { return _resta_America_VE_com; }
            set
            {
                if (_resta_America_VE_com != value)
                {
                    _resta_America_VE_com = value;
                    OnPropertyChanged("Resta_America_VE_com");
                }
            }
        }
        private Nullable<decimal> _resta_America_VE_com;
    
        [DataMember]
        public Nullable<decimal> Resta_America_aux1_com
        {
            get { return _resta_America_aux1_com; }
            set
            {
                if (_resta_America_aux1_com != value)
                {
                    _resta_America_aux1_com = value;
                    OnPropertyChanged("Resta_America_aux1_com");
                }
            }
        }
        private Nullable<decimal> _resta_America_aux1_com;
    
        [DataMember]
        public Nullable<decimal> Resta_America_aux2_com
        {
            get { return _resta_America_aux2_com; }
            set
            {
                if (_resta_America_aux2_com != value)
                {
                    _resta_America_aux2_com = value;
                    OnPropertyChanged("Resta_America_aux2_com");
                }
            }
        }
        private Nullable<decimal> _resta_America_aux2_com;
    
        [DataMember]
        public Nullable<decimal> Resta_America_total
        {
            get { return _resta_America_total; }
            set
            {
                if (_resta_America_total != value)
                {
                    _resta_America_total = value;
                    OnPropertyChanged("Resta_America_total");
                }
            }
        }
        private Nullable<decimal> _resta_America_total;
    
        [DataMember]
        public Nullable<decimal> TW_VE_com
        {
            get { return _tW_VE_com; }
            set
            {
                if (_tW_VE_com != value)
                {
                    _tW_VE_com = value;
                    OnPropertyChanged("TW_VE_com");
                }
            }
        }
        private Nullable<decimal> _tW_VE_com;
    
        [DataMember]
        public Nullable<decimal> TW_aux1_com
        {
            get { return _tW_aux1_com; }
            set
            {
                if (_tW_aux1_com != value)
                {
                    _tW_aux1_com = value;
                    OnPropertyChanged("TW_aux1_com");
                }
            }
        }
        private Nullable<decimal> _tW_aux1_com;
    
        [DataMember]
        public Nullable<decimal> TW_aux2_com
        {
            get { return _tW_aux2_com; }
            set
            {
                if (_tW_aux2_com != value)
                {
                    _tW_aux2_com = value;
                    OnPropertyChanged("TW_aux2_com");
                }
            }
        }
        private Nullable<decimal> _tW_aux2_com;
    
        [DataMember]
        public Nullable<decimal> TW_total
        {
            get { return _tW_total; }
            set
            {
                if (_tW_total != value)
                {
                    _tW_total = value;
                    OnPropertyChanged("TW_total");
                }
            }
        }
        private Nullable<decimal> _tW_total;
    
        [DataMember]
        public Nullable<decimal> CN_VE_com
        {
            get { return _cN_VE_com; }
            set
            {
                if (_cN_VE_com != value)
                {
                    _cN_VE_com = value;
                    OnPropertyChanged("CN_VE_com");
                }
            }
        }
        private Nullable<decimal> _cN_VE_com;
    
        [DataMember]
        public Nullable<decimal> CN_aux1_com
        {
            get { return _cN_aux1_com; }
            set
            {
                if (_cN_aux1_com != value)
                {
                    _cN_aux1_com = value;
                    OnPropertyChanged("CN_aux1_com");
                }
            }
        }
        private Nullable<decimal> _cN_aux1_com;
    
        [DataMember]
        public Nullable<decimal> CN_aux2_com
        {
            get { return _cN_aux2_com; }
            set
            {
                if (_cN_aux2_com != value)
                {
                    _cN_aux2_com = value;
                    OnPropertyChanged("CN_aux2_com");
                }
            }
        }
        private Nullable<decimal> _cN_aux2_com;
    
        [DataMember]
        public Nullable<decimal> CN_total
        {
            get { return _cN_total; }
            set
            {
                if (_cN_total != value)
                {
                    _cN_total = value;
                    OnPropertyChanged("CN_total");
                }
            }
        }
        private Nullable<decimal> _cN_total;
    
        [DataMember]
        public Nullable<decimal> Resta_Asia_VE_com
        {
            get { return _resta_Asia_VE_com; }
            set
            {
                if (_resta_Asia_VE_com != value)
                {
                    _resta_Asia_VE_com = value;
                    OnPropertyChanged("Resta_Asia_VE_com");
                }
            }
        }
        private Nullable<decimal> _resta_Asia_VE_com;
    
        [DataMember]
        public Nullable<decimal> Resta_Asia_aux1_com
        {
            get { return _resta_Asia_aux1_com; }
            set
            {
                if (_resta_Asia_aux1_com != value)
                {
                    _resta_Asia_aux1_com = value;
                    OnPropertyChanged("Resta_Asia_aux1_com");
                }
            }
        }
        private Nullable<decimal> _resta_Asia_aux1_com;
    
        [DataMember]
        public Nullable<decimal> Resta_Asia_aux2_com
        {
            get { return _resta_Asia_aux2_com; }
            set
            {
                if (_resta_Asia_aux2_com != value)
                {
                    _resta_Asia_aux2_com = value;
                    OnPropertyChanged("Resta_Asia_aux2_com");
                }
            }
        }
        private Nullable<decimal> _resta_Asia_aux2_com;
    
        [DataMember]
        public Nullable<decimal> Resta_Asia_total
        {
            get { return _resta_Asia_total; }
            set
            {
                if (_resta_Asia_total != value)
                {
                    _resta_Asia_total = value;
                    OnPropertyChanged("Resta_Asia_total");
                }
            }
        }
        private Nullable<decimal> _resta_Asia_total;
    
        [DataMember]
        public Nullable<decimal> AU_VE_com
        {
            get { return _aU_VE_com; }
            set
            {
                if (_aU_VE_com != value)
                {
                    _aU_VE_com = value;
                    OnPropertyChanged("AU_VE_com");
                }
            }
        }
        private Nullable<decimal> _aU_VE_com;
    
        [DataMember]
        public Nullable<decimal> AU_aux1_com
        {
            get { return _aU_aux1_com; }
            set
            {
                if (_aU_aux1_com != value)
                {
                    _aU_aux1_com = value;
                    OnPropertyChanged("AU_aux1_com");
                }
            }
        }
        private Nullable<decimal> _aU_aux1_com;
    
        [DataMember]
        public Nullable<decimal> AU_aux2_com
        {
            get { return _aU_aux2_com; }
            set
            {
                if (_aU_aux2_com != value)
                {
                    _aU_aux2_com = value;
                    OnPropertyChanged("AU_aux2_com");
                }
            }
        }
        private Nullable<decimal> _aU_aux2_com;
    
        [DataMember]
        public Nullable<decimal> AU_total
        {
            get { return _aU_total; }
            set
            {
                if (_aU_total != value)
                {
                    _aU_total = value;
                    OnPropertyChanged("AU_total");
                }
            }
        }
        private Nullable<decimal> _aU_total;
    
        [DataMember]
        public Nullable<decimal> Resta_Oceania_VE_com
        {
            get { return _resta_Oceania_VE_com; }
            set
            {
                if (_resta_Oceania_VE_com != value)
                {
                    _resta_Oceania_VE_com = value;
                    OnPropertyChanged("Resta_Oceania_VE_com");
                }
            }
        }
        private Nullable<decimal> _resta_Oceania_VE_com;
    
        [DataMember]
        public Nullable<decimal> Resta_Oceania_aux1_com
        {
            get { return _resta_Oceania_aux1_com; }
            set
            {
                if (_resta_Oceania_aux1_com != value)
                {
                    _resta_Oceania_aux1_com = value;
                    OnPropertyChanged("Resta_Oceania_aux1_com");
                }
            }
        }
        private Nullable<decimal> _resta_Oceania_aux1_com;
    
        [DataMember]
        public Nullable<decimal> Resta_Oceania_aux2_com
        {
            get { return _resta_Oceania_aux2_com; }
            set
            {
                if (_resta_Oceania_aux2_com != value)
                {
                    _resta_Oceania_aux2_com = value;
                    OnPropertyChanged("Resta_Oceania_aux2_com");
                }
            }
        }
        private Nullable<decimal> _resta_Oceania_aux2_com;
    
        [DataMember]
        public Nullable<decimal> Resta_Oceania_total
        {
            get { return _resta_Oceania_total; }
            set
            {
                if (_resta_Oceania_total != value)
                {
                    _resta_Oceania_total = value;
                    OnPropertyChanged("Resta_Oceania_total");
                }
            }
        }
        private Nullable<decimal> _resta_Oceania_total;
    
        [DataMember]
        public Nullable<decimal> Altres_VE_com
        {
            get { return _altres_VE_com; }
            set
            {
                if (_altres_VE_com != value)
                {
                    _altres_VE_com = value;
                    OnPropertyChanged("Altres_VE_com");
                }
            }
        }
        private Nullable<decimal> _altres_VE_com;
    
        [DataMember]
        public Nullable<decimal> Altres_aux1_com
        {
            get { return _altres_aux1_com; }
            set
            {
                if (_altres_aux1_com != value)
                {
                    _altres_aux1_com = value;
                    OnPropertyChanged("Altres_aux1_com");
                }
            }
        }
        private Nullable<decimal> _altres_aux1_com;
    
        [DataMember]
        public Nullable<decimal> Altres_aux2_com
        {
            get { return _altres_aux2_com; }
            set
            {
                if (_altres_aux2_com != value)
                {
                    _altres_aux2_com = value;
                    OnPropertyChanged("Altres_aux2_com");
                }
            }
        }
        private Nullable<decimal> _altres_aux2_com;
    
        [DataMember]
        public Nullable<decimal> Altres_total
        {
            get { return _altres_total; }
            set
            {
                if (_altres_total != value)
                {
                    _altres_total = value;
                    OnPropertyChanged("Altres_total");
                }
            }
        }
        private Nullable<decimal> _altres_total;
    
        [DataMember]
        public Nullable<decimal> DE_VE_preu
        {
            get { return _dE_VE_preu; }
            set
            {
                if (_dE_VE_preu != value)
                {
                    _dE_VE_preu = value;
                    OnPropertyChanged("DE_VE_preu");
                }
            }
        }
        private Nullable<decimal> _dE_VE_preu;
    
        [DataMember]
        public Nullable<decimal> DE_aux1_preu
        {
            get { return _dE_aux1_preu; }
            set
            {
                if (_dE_aux1_preu != value)
                {
                    _dE_aux1_preu = value;
                    OnPropertyChanged("DE_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _dE_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> DE_aux2_preu
        {
            get { return _dE_aux2_preu; }
            set
            {
                if (_dE_aux2_preu != value)
                {
                    _dE_aux2_preu = value;
                    OnPropertyChanged("DE_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _dE_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> AT_VE_preu
        {
            get { return _aT_VE_preu; }
            set
            {
                if (_aT_VE_preu != value)
                {
                    _aT_VE_preu = value;
                    OnPropertyChanged("AT_VE_preu");
                }
            }
        }
        private Nullable<decimal> _aT_VE_preu;
    
        [DataMember]
        public Nullable<decimal> AT_aux1_preu
        {
            get { return _aT_aux1_preu; }
            set
            {
                if (_aT_aux1_preu != value)
                {
                    _aT_aux1_preu = value;
                    OnPropertyChanged("AT_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _aT_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> AT_aux2_preu
        {
            get { return _aT_aux2_preu; }
            set
            {
                if (_aT_aux2_preu != value)
                {
                    _aT_aux2_preu = value;
                    OnPropertyChanged("AT_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _aT_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> BE_VE_preu
        {
            get { return _bE_VE_preu; }
            set
            {
                if (_bE_VE_preu != value)
                {
                    _bE_VE_preu = value;
                    OnPropertyChanged("BE_VE_preu");
                }
            }
        }
        private Nullable<decimal> _bE_VE_preu;
    
        [DataMember]
        public Nullable<decimal> BE_aux1_preu
        {
            get { return _bE_aux1_preu; }
            set
            {
                if (_bE_aux1_preu != value)
                {
                    _bE_aux1_preu = value;
                    OnPropertyChanged("BE_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _bE_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> BE_aux2_preu
        {
            get { return _bE_aux2_preu; }
            set
            {
                if (_bE_aux2_preu != value)
                {
                    _bE_aux2_preu = value;
                    OnPropertyChanged("BE_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _bE_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> DK_VE_preu
        {
            get { return _dK_VE_preu; }
            set
            {
                if (_dK_VE_preu != value)
                {
                    _dK_VE_preu = value;
                    OnPropertyChanged("DK_VE_preu");
                }
            }
        }
        private Nullable<decimal> _dK_VE_preu;
    
        [DataMember]
        public Nullable<decimal> DK_aux1_preu
        {
            get { return _dK_aux1_preu; }
            set
            {
                if (_dK_aux1_preu != value)
                {
                    _dK_aux1_preu = value;
                    OnPropertyChanged("DK_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _dK_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> DK_aux2_preu
        {
            get { return _dK_aux2_preu; }
            set
            {
                if (_dK_aux2_preu != value)
                {
                    _dK_aux2_preu = value;
                    OnPropertyChanged("DK_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _dK_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> FI_VE_preu
        {
            get { return _fI_VE_preu; }
            set
            {
                if (_fI_VE_preu != value)
                {
                    _fI_VE_preu = value;
                    OnPropertyChanged("FI_VE_preu");
                }
            }
        }
        private Nullable<decimal> _fI_VE_preu;
    
        [DataMember]
        public Nullable<decimal> FI_aux1_preu
        {
            get { return _fI_aux1_preu; }
            set
            {
                if (_fI_aux1_preu != value)
                {
                    _fI_aux1_preu = value;
                    OnPropertyChanged("FI_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _fI_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> FI_aux2_preu
        {
            get { return _fI_aux2_preu; }
            set
            {
                if (_fI_aux2_preu != value)
                {
                    _fI_aux2_preu = value;
                    OnPropertyChanged("FI_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _fI_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> FR_VE_preu
        {
            get { return _fR_VE_preu; }
            set
            {
                if (_fR_VE_preu != value)
                {
                    _fR_VE_preu = value;
                    OnPropertyChanged("FR_VE_preu");
                }
            }
        }
        private Nullable<decimal> _fR_VE_preu;
    
        [DataMember]
        public Nullable<decimal> FR_aux1_preu
        {
            get { return _fR_aux1_preu; }
            set
            {
                if (_fR_aux1_preu != value)
                {
                    _fR_aux1_preu = value;
                    OnPropertyChanged("FR_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _fR_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> FR_aux2_preu
        {
            get { return _fR_aux2_preu; }
            set
            {
                if (_fR_aux2_preu != value)
                {
                    _fR_aux2_preu = value;
                    OnPropertyChanged("FR_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _fR_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> GR_VE_preu
        {
            get { return _gR_VE_preu; }
            set
            {
                if (_gR_VE_preu != value)
                {
                    _gR_VE_preu = value;
                    OnPropertyChanged("GR_VE_preu");
                }
            }
        }
        private Nullable<decimal> _gR_VE_preu;
    
        [DataMember]
        public Nullable<decimal> GR_aux1_preu
        {
            get { return _gR_aux1_preu; }
            set
            {
                if (_gR_aux1_preu != value)
                {
                    _gR_aux1_preu = value;
                    OnPropertyChanged("GR_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _gR_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> GR_aux2_preu
        {
            get { return _gR_aux2_preu; }
            set
            {
                if (_gR_aux2_preu != value)
                {
                    _gR_aux2_preu = value;
                    OnPropertyChanged("GR_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _gR_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> NL_VE_preu
        {
            get { return _nL_VE_preu; }
            set
            {
                if (_nL_VE_preu != value)
                {
                    _nL_VE_preu = value;
                    OnPropertyChanged("NL_VE_preu");
                }
            }
        }
        private Nullable<decimal> _nL_VE_preu;
    
        [DataMember]
        public Nullable<decimal> NL_aux1_preu
        {
            get { return _nL_aux1_preu; }
            set
            {
                if (_nL_aux1_preu != value)
                {
                    _nL_aux1_preu = value;
                    OnPropertyChanged("NL_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _nL_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> NL_aux2_preu
        {
            get { return _nL_aux2_preu; }
            set
            {
                if (_nL_aux2_preu != value)
                {
                    _nL_aux2_preu = value;
                    OnPropertyChanged("NL_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _nL_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> IE_VE_preu
        {
            get { return _iE_VE_preu; }
            set
            {
                if (_iE_VE_preu != value)
                {
                    _iE_VE_preu = value;
                    OnPropertyChanged("IE_VE_preu");
                }
            }
        }
        private Nullable<decimal> _iE_VE_preu;
    
        [DataMember]
        public Nullable<decimal> IE_aux1_preu
        {
            get { return _iE_aux1_preu; }
            set
            {
                if (_iE_aux1_preu != value)
                {
                    _iE_aux1_preu = value;
                    OnPropertyChanged("IE_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _iE_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> IE_aux2_preu
        {
            get { return _iE_aux2_preu; }
            set
            {
                if (_iE_aux2_preu != value)
                {
                    _iE_aux2_preu = value;
                    OnPropertyChanged("IE_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _iE_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> IT_VE_preu
        {
            get { return _iT_VE_preu; }
            set
            {
                if (_iT_VE_preu != value)
                {
                    _iT_VE_preu = value;
                    OnPropertyChanged("IT_VE_preu");
                }
            }
        }
        private Nullable<decimal> _iT_VE_preu;
    
        [DataMember]
        public Nullable<decimal> IT_aux1_preu
        {
            get { return _iT_aux1_preu; }
            set
            {
                if (_iT_aux1_preu != value)
                {
                    _iT_aux1_preu = value;
                    OnPropertyChanged("IT_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _iT_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> IT_aux2_preu
        {
            get { return _iT_aux2_preu; }
            set
            {
                if (_iT_aux2_preu != value)
                {
                    _iT_aux2_preu = value;
                    OnPropertyChanged("IT_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _iT_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> LU_VE_preu
        {
            get { return _lU_VE_preu; }
            set
            {
                if (_lU_VE_preu != value)
                {
                    _lU_VE_preu = value;
                    OnPropertyChanged("LU_VE_preu");
                }
            }
        }
        private Nullable<decimal> _lU_VE_preu;
    
        [DataMember]
        public Nullable<decimal> LU_aux1_preu
        {
            get { return _lU_aux1_preu; }
            set
            {
                if (_lU_aux1_preu != value)
                {
                    _lU_aux1_preu = value;
                    OnPropertyChanged("LU_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _lU_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> LU_aux2_preu
        {
            get { return _lU_aux2_preu; }
            set
            {
                if (_lU_aux2_preu != value)
                {
                    _lU_aux2_preu = value;
                    OnPropertyChanged("LU_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _lU_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> PT_VE_preu
        {
            get { return _pT_VE_preu; }
            set
            {
                if (_pT_VE_preu != value)
                {
                    _pT_VE_preu = value;
                    OnPropertyChanged("PT_VE_preu");
                }
            }
        }
        private Nullable<decimal> _pT_VE_preu;
    
        [DataMember]
        public Nullable<decimal> PT_aux1_preu
        {
            get { return _pT_aux1_preu; }
            set
            {
                if (_pT_aux1_preu != value)
                {
                    _pT_aux1_preu = value;
                    OnPropertyChanged("PT_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _pT_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> PT_aux2_preu
        {
            get { return _pT_aux2_preu; }
            set
            {
                if (_pT_aux2_preu != value)
                {
                    _pT_aux2_preu = value;
                    OnPropertyChanged("PT_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _pT_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> GB_VE_preu
        {
            get { return _gB_VE_preu; }
            set
            {
                if (_gB_VE_preu != value)
                {
                    _gB_VE_preu = value;
                    OnPropertyChanged("GB_VE_preu");
                }
            }
        }
        private Nullable<decimal> _gB_VE_preu;
    
        [DataMember]
        public Nullable<decimal> GB_aux1_preu
        {
            get { return _gB_aux1_preu; }
            set
            {
                if (_gB_aux1_preu != value)
                {
                    _gB_aux1_preu = value;
                    OnPropertyChanged("GB_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _gB_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> GB_aux2_preu
        {
            get { return _gB_aux2_preu; }
            set
            {
                if (_gB_aux2_preu != value)
                {
                    _gB_aux2_preu = value;
                    OnPropertyChanged("GB_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _gB_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> SE_VE_preu
        {
            get { return _sE_VE_preu; }
            set
            {
                if (_sE_VE_preu != value)
                {
                    _sE_VE_preu = value;
                    OnPropertyChanged("SE_VE_preu");
                }
            }
        }
        private Nullable<decimal> _sE_VE_preu;
    
        [DataMember]
        public Nullable<decimal> SE_aux1_preu
        {
            get { return _sE_aux1_preu; }
            set
            {
                if (_sE_aux1_preu != value)
                {
                    _sE_aux1_preu = value;
                    OnPropertyChanged("SE_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _sE_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> SE_aux2_preu
        {
            get { return _sE_aux2_preu; }
            set
            {
                if (_sE_aux2_preu != value)
                {
                    _sE_aux2_preu = value;
                    OnPropertyChanged("SE_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _sE_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> UE_VE_preu
        {
            get { return _uE_VE_preu; }
            set
            {
                if (_uE_VE_preu != value)
                {
                    _uE_VE_preu = value;
                    OnPropertyChanged("UE_VE_preu");
                }
            }
        }
        private Nullable<decimal> _uE_VE_preu;
    
        [DataMember]
        public Nullable<decimal> UE_aux1_preu
        {
            get { return _uE_aux1_preu; }
            set
            {
                if (_uE_aux1_preu != value)
                {
                    _uE_aux1_preu = value;
                    OnPropertyChanged("UE_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _uE_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> UE_aux2_preu
        {
            get { return _uE_aux2_preu; }
            set
            {
                if (_uE_aux2_preu != value)
                {
                    _uE_aux2_preu = value;
                    OnPropertyChanged("UE_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _uE_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> NO_VE_preu
        {
            get { return _nO_VE_preu; }
            set
            {
                if (_nO_VE_preu != value)
                {
                    _nO_VE_preu = value;
                    OnPropertyChanged("NO_VE_preu");
                }
            }
        }
        private Nullable<decimal> _nO_VE_preu;
    
        [DataMember]
        public Nullable<decimal> NO_aux1_preu
        {
            get { return _nO_aux1_preu; }
            set
            {
                if (_nO_aux1_preu != value)
                {
                    _nO_aux1_preu = value;
                    OnPropertyChanged("NO_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _nO_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> NO_aux2_preu
        {
            get { return _nO_aux2_preu; }
            set
            {
                if (_nO_aux2_preu != value)
                {
                    _nO_aux2_preu = value;
                    OnPropertyChanged("NO_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _nO_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> CH_VE_preu
        {
            get { return _cH_VE_preu; }
            set
            {
                if (_cH_VE_preu != value)
                {
                    _cH_VE_preu = value;
                    OnPropertyChanged("CH_VE_preu");
                }
            }
        }
        private Nullable<decimal> _cH_VE_preu;
    
        [DataMember]
        public Nullable<decimal> CH_aux1_preu
        {
            get { return _cH_aux1_preu; }
            set
            {
                if (_cH_aux1_preu != value)
                {
                    _cH_aux1_preu = value;
                    OnPropertyChanged("CH_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _cH_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> CH_aux2_preu
        {
            get { return _cH_aux2_preu; }
            set
            {
                if (_cH_aux2_preu != value)
                {
                    _cH_aux2_preu = value;
                    OnPropertyChanged("CH_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _cH_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> RU_VE_preu
        {
            get { return _rU_VE_preu; }
            set
            {
                if (_rU_VE_preu != value)
                {
                    _rU_VE_preu = value;
                    OnPropertyChanged("RU_VE_preu");
                }
            }
        }
        private Nullable<decimal> _rU_VE_preu;
    
        [DataMember]
        public Nullable<decimal> RU_aux1_preu
        {
            get { return _rU_aux1_preu; }
            set
            {
                if (_rU_aux1_preu != value)
                {
                    _rU_aux1_preu = value;
                    OnPropertyChanged("RU_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _rU_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> RU_aux2_preu
        {
            get { return _rU_aux2_preu; }
            set
            {
                if (_rU_aux2_preu != value)
                {
                    _rU_aux2_preu = value;
                    OnPropertyChanged("RU_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _rU_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> Resta_UE_VE_preu
        {
            get { return _resta_UE_VE_preu; }
            set
            {
                if (_resta_UE_VE_preu != value)
                {
                    _resta_UE_VE_preu = value;
                    OnPropertyChanged("Resta_UE_VE_preu");
                }
            }
        }
        private Nullable<decimal> _resta_UE_VE_preu;
    
        [DataMember]
        public Nullable<decimal> Resta_UE_aux1_preu
        {
            get { return _resta_UE_aux1_preu; }
            set
            {
                if (_resta_UE_aux1_preu != value)
                {
                    _resta_UE_aux1_preu = value;
                    OnPropertyChanged("Resta_UE_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _resta_UE_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> Resta_UE_aux2_preu
        {
            get { return _resta_UE_aux2_preu; }
            set
            {
                if (_resta_UE_aux2_preu != value)
                {
                    _resta_UE_aux2_preu = value;
                    OnPropertyChanged("Resta_UE_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _resta_UE_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> AR_VE_preu
        {
            get { return _aR_VE_preu; }
            set
            {
                if (_aR_VE_preu != value)
                {
                    _aR_VE_preu = value;
                    OnPropertyChanged("AR_VE_preu");
                }
            }
        }
        private Nullable<decimal> _aR_VE_preu;
    
        [DataMember]
        public Nullable<decimal> AR_aux1_preu
        {
            get { return _aR_aux1_preu; }
            set
            {
                if (_aR_aux1_preu != value)
                {
                    _aR_aux1_preu = value;
                    OnPropertyChanged("AR_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _aR_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> AR_aux2_preu
        {
            get { return _aR_aux2_preu; }
            set
            {
                if (_aR_aux2_preu != value)
                {
                    _aR_aux2_preu = value;
                    OnPropertyChanged("AR_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _aR_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> BR_VE_preu
        {
            get { return _bR_VE_preu; }
            set
            {
                if (_bR_VE_preu != value)
                {
                    _bR_VE_preu = value;
                    OnPropertyChanged("BR_VE_preu");
                }
            }
        }
        private Nullable<decimal> _bR_VE_preu;
    
        [DataMember]
        public Nullable<decimal> BR_aux1_preu
        {
            get { return _bR_aux1_preu; }
            set
            {
                if (_bR_aux1_preu != value)
                {
                    _bR_aux1_preu = value;
                    OnPropertyChanged("BR_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _bR_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> BR_aux2_preu
        {
            get { return _bR_aux2_preu; }
            set
            {
                if (_bR_aux2_preu != value)
                {
                    _bR_aux2_preu = value;
                    OnPropertyChanged("BR_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _bR_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> CA_VE_preu
        {
            get { return _cA_VE_preu; }
            set
            {
                if (_cA_VE_preu != value)
                {
                    _cA_VE_preu = value;
                    OnPropertyChanged("CA_VE_preu");
                }
            }
        }
        private Nullable<decimal> _cA_VE_preu;
    
        [DataMember]
        public Nullable<decimal> CA_aux1_preu
        {
            get { return _cA_aux1_preu; }
            set
            {
                if (_cA_aux1_preu != value)
                {
                    _cA_aux1_preu = value;
                    OnPropertyChanged("CA_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _cA_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> CA_aux2_preu
        {
            get { return _cA_aux2_preu; }
            set
            {
                if (_cA_aux2_preu != value)
                {
                    _cA_aux2_preu = value;
                    OnPropertyChanged("CA_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _cA_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> MX_VE_preu
        {
            get { return _mX_VE_preu; }
            set
            {
                if (_mX_VE_preu != value)
                {
                    _mX_VE_preu = value;
                    OnPropertyChanged("MX_VE_preu");
                }
            }
        }
        private Nullable<decimal> _mX_VE_preu;
    
        [DataMember]
        public Nullable<decimal> MX_aux1_preu
        {
            get { return _mX_aux1_preu; }
            set
            {
                if (_mX_aux1_preu != value)
                {
                    _mX_aux1_preu = value;
                    OnPropertyChanged("MX_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _mX_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> MX_aux2_preu
        {
            get { return _mX_aux2_preu; }
            set
            {
                if (_mX_aux2_preu != value)
                {
                    _mX_aux2_preu = value;
                    OnPropertyChanged("MX_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _mX_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> Resta_America_VE_preu
        {
            get { return _resta_America_VE_preu; }
            set
            {
                if (_resta_America_VE_preu != value)
                {
                    _resta_America_VE_preu = value;
                    OnPropertyChanged("Resta_America_VE_preu");
                }
            }
        }
        private Nullable<decimal> _resta_America_VE_preu;
    
        [DataMember]
        public Nullable<decimal> Resta_America_aux1_preu
        {
            get { return _resta_America_aux1_preu; }
            set
            {
                if (_resta_America_aux1_preu != value)
                {
                    _resta_America_aux1_preu = value;
                    OnPropertyChanged("Resta_America_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _resta_America_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> Resta_America_aux2_preu
        {
            get { return _resta_America_aux2_preu; }
            set
            {
                if (_resta_America_aux2_preu != value)
                {
                    _resta_America_aux2_preu = value;
                    OnPropertyChanged("Resta_America_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _resta_America_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> TW_VE_preu
        {
            get { return _tW_VE_preu; }
            set
            {
                if (_tW_VE_preu != value)
                {
                    _tW_VE_preu = value;
                    OnPropertyChanged("TW_VE_preu");
                }
            }
        }
        private Nullable<decimal> _tW_VE_preu;
    
        [DataMember]
        public Nullable<decimal> TW_aux1_preu
        {
            get { return _tW_aux1_preu; }
            set
            {
                if (_tW_aux1_preu != value)
                {
                    _tW_aux1_preu = value;
                    OnPropertyChanged("TW_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _tW_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> TW_aux2_preu
        {
            get { return _tW_aux2_preu; }
            set
            {
                if (_tW_aux2_preu != value)
                {
                    _tW_aux2_preu = value;
                    OnPropertyChanged("TW_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _tW_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> CN_VE_preu
        {
            get { return _cN_VE_preu; }
            set
            {
                if (_cN_VE_preu != value)
                {
                    _cN_VE_preu = value;
                    OnPropertyChanged("CN_VE_preu");
                }
            }
        }
        private Nullable<decimal> _cN_VE_preu;
    
        [DataMember]
        public Nullable<decimal> CN_aux1_preu
        {
            get { return _cN_aux1_preu; }
            set
            {
                if (_cN_aux1_preu != value)
                {
                    _cN_aux1_preu = value;
                    OnPropertyChanged("CN_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _cN_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> CN_aux2_preu
        {
            get { return _cN_aux2_preu; }
            set
            {
                if (_cN_aux2_preu != value)
                {
                    _cN_aux2_preu = value;
                    OnPropertyChanged("CN_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _cN_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> Resta_Asia_VE_preu
        {
            get { return _resta_Asia_VE_preu; }
            set
            {
                if (_resta_Asia_VE_preu != value)
                {
                    _resta_Asia_VE_preu = value;
                    OnPropertyChanged("Resta_Asia_VE_preu");
                }
            }
        }
        private Nullable<decimal> _resta_Asia_VE_preu;
    
        [DataMember]
        public Nullable<decimal> Resta_Asia_aux1_preu
        {
            get { return _resta_Asia_aux1_preu; }
            set
            {
                if (_resta_Asia_aux1_preu != value)
                {
                    _resta_Asia_aux1_preu = value;
                    OnPropertyChanged("Resta_Asia_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _resta_Asia_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> Resta_Asia_aux2_preu
        {
            get { return _resta_Asia_aux2_preu; }
            set
            {
                if (_resta_Asia_aux2_preu != value)
                {
                    _resta_Asia_aux2_preu = value;
                    OnPropertyChanged("Resta_Asia_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _resta_Asia_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> AU_VE_preu
        {
            get { return _aU_VE_preu; }
            set
            {
                if (_aU_VE_preu != value)
                {
                    _aU_VE_preu = value;
                    OnPropertyChanged("AU_VE_preu");
                }
            }
        }
        private Nullable<decimal> _aU_VE_preu;
    
        [DataMember]
        public Nullable<decimal> AU_aux1_preu
        {
            get { return _aU_aux1_preu; }
            set
            {
                if (_aU_aux1_preu != value)
                {
                    _aU_aux1_preu = value;
                    OnPropertyChanged("AU_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _aU_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> AU_aux2_preu
        {
            get { return _aU_aux2_preu; }
            set
            {
                if (_aU_aux2_preu != value)
                {
                    _aU_aux2_preu = value;
                    OnPropertyChanged("AU_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _aU_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> Resta_Oceania_VE_preu
        {
            get { return _resta_Oceania_VE_preu; }
            set
            {
                if (_resta_Oceania_VE_preu != value)
                {
                    _resta_Oceania_VE_preu = value;
                    OnPropertyChanged("Resta_Oceania_VE_preu");
                }
            }
        }
        private Nullable<decimal> _resta_Oceania_VE_preu;
    
        [DataMember]
        public Nullable<decimal> Resta_Oceania_aux1_preu
        {
            get { return _resta_Oceania_aux1_preu; }
            set
            {
                if (_resta_Oceania_aux1_preu != value)
                {
                    _resta_Oceania_aux1_preu = value;
                    OnPropertyChanged("Resta_Oceania_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _resta_Oceania_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> Resta_Oceania_aux2_preu
        {
            get { return _resta_Oceania_aux2_preu; }
            set
            {
                if (_resta_Oceania_aux2_preu != value)
                {
                    _resta_Oceania_aux2_preu = value;
                    OnPropertyChanged("Resta_Oceania_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _resta_Oceania_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> Altres_VE_preu
        {
            get { return _altres_VE_preu; }
            set
            {
                if (_altres_VE_preu != value)
                {
                    _altres_VE_preu = value;
                    OnPropertyChanged("Altres_VE_preu");
                }
            }
        }
        private Nullable<decimal> _altres_VE_preu;
    
        [DataMember]
        public Nullable<decimal> Altres_aux1_preu
        {
            get { return _altres_aux1_preu; }
            set
            {
                if (_altres_aux1_preu != value)
                {
                    _altres_aux1_preu = value;
                    OnPropertyChanged("Altres_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _altres_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> Altres_aux2_preu
        {
            get { return _altres_aux2_preu; }
            set
            {
                if (_altres_aux2_preu != value)
                {
                    _altres_aux2_preu = value;
                    OnPropertyChanged("Altres_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _altres_aux2_preu;
    
        [DataMember]
        public Nullable<decimal> JP_VE_com
        {
            get { return _jP_VE_com; }
            set
            {
                if (_jP_VE_com != value)
                {
                    _jP_VE_com = value;
                    OnPropertyChanged("JP_VE_com");
                }
            }
        }
        private Nullable<decimal> _jP_VE_com;
    
        [DataMember]
        public Nullable<decimal> JP_aux1_com
        {
            get { return _jP_aux1_com; }
            set
            {
                if (_jP_aux1_com != value)
                {
                    _jP_aux1_com = value;
                    OnPropertyChanged("JP_aux1_com");
                }
            }
        }
        private Nullable<decimal> _jP_aux1_com;
    
        [DataMember]
        public Nullable<decimal> JP_aux2_com
        {
            get { return _jP_aux2_com; }
            set
            {
                if (_jP_aux2_com != value)
                {
                    _jP_aux2_com = value;
                    OnPropertyChanged("JP_aux2_com");
                }
            }
        }
        private Nullable<decimal> _jP_aux2_com;
    
        [DataMember]
        public Nullable<decimal> JP_VE_preu
        {
            get { return _jP_VE_preu; }
            set
            {
                if (_jP_VE_preu != value)
                {
                    _jP_VE_preu = value;
                    OnPropertyChanged("JP_VE_preu");
                }
            }
        }
        private Nullable<decimal> _jP_VE_preu;
    
        [DataMember]
        public Nullable<decimal> JP_aux1_preu
        {
            get { return _jP_aux1_preu; }
            set
            {
                if (_jP_aux1_preu != value)
                {
                    _jP_aux1_preu = value;
                    OnPropertyChanged("JP_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _jP_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> JP_aux2_preu
        {
            get { return _jP_aux2_preu; }
            set
            {
                if (_jP_aux2_preu != value)
                {
                    _jP_aux2_preu = value;
                    OnPropertyChanged("JP_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _jP_aux2_preu;
    
        [DataMember]
        public Nullable<global::System.DateTime> Data_validacio
        {
            get { return _data_validacio; }
            set
            {
                if (_data_validacio != value)
                {
                    _data_validacio = value;
                    OnPropertyChanged("Data_validacio");
                }
            }
        }
        private Nullable<global::System.DateTime> _data_validacio;
    
        [DataMember]
        public string Direccion
        {
            get { return _direccion; }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        private string _direccion;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        [DataMember]
        public string Codigo_postal
        {
            get { return _codigo_postal; }
            set
            {
                if (_codigo_postal != value)
                {
                    _codigo_postal = value;
                    OnPropertyChanged("Codigo_postal");
                }
            }
        }
        private string _codigo_postal;
    
        [DataMember]
        public string Municipio
        {
            get { return _municipio; }
            set
            {
                if (_municipio != value)
                {
                    _municipio = value;
                    OnPropertyChanged("Municipio");
                }
            }
        }
        private string _municipio;
    
        [DataMember]
        public string Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private string _numero;
    
        [DataMember]
        public string Venut_envasat_altres_format
        {
            get { return _venut_envasat_altres_format; }
            set
            {
                if (_venut_envasat_altres_format != value)
                {
                    _venut_envasat_altres_format = value;
                    OnPropertyChanged("Venut_envasat_altres_format");
                }
            }
        }
        private string _venut_envasat_altres_format;
    
        [DataMember]
        public Nullable<decimal> Venut_envasat_3l
        {
            get { return _venut_envasat_3l; }
            set
            {
                if (_venut_envasat_3l != value)
                {
                    _venut_envasat_3l = value;
                    OnPropertyChanged("Venut_envasat_3l");
                }
            }
        }
        private Nullable<decimal> _venut_envasat_3l;
    
        [DataMember]
        public Nullable<decimal> Venut_envasat_250ml
        {
            get { return _venut_envasat_250ml; }
            set
            {
                if (_venut_envasat_250ml != value)
                {
                    _venut_envasat_250ml = value;
                    OnPropertyChanged("Venut_envasat_250ml");
                }
            }
        }
        private Nullable<decimal> _venut_envasat_250ml;
    
        [DataMember]
        public Nullable<bool> Comerciat_No_UE
        {
            get { return _comerciat_No_UE; }
            set
            {
                if (_comerciat_No_UE != value)
                {
                    _comerciat_No_UE = value;
                    OnPropertyChanged("Comerciat_No_UE");
                }
            }
        }
        private Nullable<bool> _comerciat_No_UE;
    
        [DataMember]
        public Nullable<bool> Comerciat_UE
        {
            get { return _comerciat_UE; }
            set
            {
                if (_comerciat_UE != value)
                {
                    _comerciat_UE = value;
                    OnPropertyChanged("Comerciat_UE");
                }
            }
        }
        private Nullable<bool> _comerciat_UE;
    
        [DataMember]
        public Nullable<bool> Pregunta_15
        {
            get { return _pregunta_15; }
            set
            {
                if (_pregunta_15 != value)
                {
                    _pregunta_15 = value;
                    OnPropertyChanged("Pregunta_15");
                }
            }
        }
        private Nullable<bool> _pregunta_15;
    
        [DataMember]
        public Nullable<bool> Pregunta_16
        {
            get { return _pregunta_16; }
            set
            {
                if (_pregunta_16 != value)
                {
                    _pregunta_16 = value;
                    OnPropertyChanged("Pregunta_16");
                }
            }
        }
        private Nullable<bool> _pregunta_16;
    
        [DataMember]
        public Nullable<bool> Pregunta_17
        {
            get { return _pregunta_17; }
            set
            {
                if (_pregunta_17 != value)
                {
                    _pregunta_17 = value;
                    OnPropertyChanged("Pregunta_17");
                }
            }
        }
        private Nullable<bool> _pregunta_17;
    
        [DataMember]
        public Nullable<bool> Pregunta_18
        {
            get { return _pregunta_18; }
            set
            {
                if (_pregunta_18 != value)
                {
                    _pregunta_18 = value;
                    OnPropertyChanged("Pregunta_18");
                }
            }
        }
        private Nullable<bool> _pregunta_18;
    
        [DataMember]
        public Nullable<bool> Pregunta_19
        {
            get { return _pregunta_19; }
            set
            {
                if (_pregunta_19 != value)
                {
                    _pregunta_19 = value;
                    OnPropertyChanged("Pregunta_19");
                }
            }
        }
        private Nullable<bool> _pregunta_19;
    
        [DataMember]
        public Nullable<bool> Pregunta_20
        {
            get { return _pregunta_20; }
            set
            {
                if (_pregunta_20 != value)
                {
                    _pregunta_20 = value;
                    OnPropertyChanged("Pregunta_20");
                }
            }
        }
        private Nullable<bool> _pregunta_20;
    
        [DataMember]
        public Nullable<bool> Pregunta_21
        {
            get { return _pregunta_21; }
            set
            {
                if (_pregunta_21 != value)
                {
                    _pregunta_21 = value;
                    OnPropertyChanged("Pregunta_21");
                }
            }
        }
        private Nullable<bool> _pregunta_21;
    
        [DataMember]
        public Nullable<decimal> Total_oli_entregat_no_inscrita
        {
            get { return _total_oli_entregat_no_inscrita; }
            set
            {
                if (_total_oli_entregat_no_inscrita != value)
                {
                    _total_oli_entregat_no_inscrita = value;
                    OnPropertyChanged("Total_oli_entregat_no_inscrita");
                }
            }
        }
        private Nullable<decimal> _total_oli_entregat_no_inscrita;
    
        [DataMember]
        public Nullable<decimal> Total_olives_entregades_no_inscrita
        {
            get { return _total_olives_entregades_no_inscrita; }
            set
            {
                if (_total_olives_entregades_no_inscrita != value)
                {
                    _total_olives_entregades_no_inscrita = value;
                    OnPropertyChanged("Total_olives_entregades_no_inscrita");
                }
            }
        }
        private Nullable<decimal> _total_olives_entregades_no_inscrita;
    
        [DataMember]
        public string comentaris
        {
            get { return _comentaris; }
            set
            {
                if (_comentaris != value)
                {
                    _comentaris = value;
                    OnPropertyChanged("comentaris");
                }
            }
        }
        private string _comentaris;
    
        [DataMember]
        public Nullable<bool> Provisional
        {
            get { return _provisional; }
            set
            {
                if (_provisional != value)
                {
                    _provisional = value;
                    OnPropertyChanged("Provisional");
                }
            }
        }
        private Nullable<bool> _provisional;
    
        [DataMember]
        public Nullable<decimal> Altres_UE_VE_com
        {
            get { return _altres_UE_VE_com; }
            set
            {
                if (_altres_UE_VE_com != value)
                {
                    _altres_UE_VE_com = value;
                    OnPropertyChanged("Altres_UE_VE_com");
                }
            }
        }
        private Nullable<decimal> _altres_UE_VE_com;
    
        [DataMember]
        public Nullable<decimal> Altres_UE_aux1_com
        {
            get { return _altres_UE_aux1_com; }
            set
            {
                if (_altres_UE_aux1_com != value)
                {
                    _altres_UE_aux1_com = value;
                    OnPropertyChanged("Altres_UE_aux1_com");
                }
            }
        }
        private Nullable<decimal> _altres_UE_aux1_com;
    
        [DataMember]
        public Nullable<decimal> Altres_UE_aux2_com
        {
            get { return _altres_UE_aux2_com; }
            set
            {
                if (_altres_UE_aux2_com != value)
                {
                    _altres_UE_aux2_com = value;
                    OnPropertyChanged("Altres_UE_aux2_com");
                }
            }
        }
        private Nullable<decimal> _altres_UE_aux2_com;
    
        [DataMember]
        public Nullable<decimal> Altres_UE_total
        {
            get { return _altres_UE_total; }
            set
            {
                if (_altres_UE_total != value)
                {
                    _altres_UE_total = value;
                    OnPropertyChanged("Altres_UE_total");
                }
            }
        }
        private Nullable<decimal> _altres_UE_total;
    
        [DataMember]
        public Nullable<decimal> Altres_UE_VE_preu
        {
            get { return _altres_UE_VE_preu; }
            set
            {
                if (_altres_UE_VE_preu != value)
                {
                    _altres_UE_VE_preu = value;
                    OnPropertyChanged("Altres_UE_VE_preu");
                }
            }
        }
        private Nullable<decimal> _altres_UE_VE_preu;
    
        [DataMember]
        public Nullable<decimal> Altres_UE_aux1_preu
        {
            get { return _altres_UE_aux1_preu; }
            set
            {
                if (_altres_UE_aux1_preu != value)
                {
                    _altres_UE_aux1_preu = value;
                    OnPropertyChanged("Altres_UE_aux1_preu");
                }
            }
        }
        private Nullable<decimal> _altres_UE_aux1_preu;
    
        [DataMember]
        public Nullable<decimal> Altres_UE_aux2_preu
        {
            get { return _altres_UE_aux2_preu; }
            set
            {
                if (_altres_UE_aux2_preu != value)
                {
                    _altres_UE_aux2_preu = value;
                    OnPropertyChanged("Altres_UE_aux2_preu");
                }
            }
        }
        private Nullable<decimal> _altres_UE_aux2_preu;

        #endregion

        public List<V_Declaracio_resum_collita_entitats> Entitats { get; set; }
        public List<Declaracio_resum_collita_ES> ES { get; set; }
        public List<Declaracio_resum_collita_enviaments_recepcions> EnviamentsRecepcions { get; set; }
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;

        #region Navigation Properties

        #endregion
    
        #region ChangeTracking
    
        #region Change Tracking

	#region INotifyPropertyChanged Members

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    	#endregion

        #region ObjectState

    	[DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if (_changeTracker != null)
	            {
     	             _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
	            {
                	_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Property indicating whether this instance is deserializing the object
        /// </summary>
        /// <value><c>true</c> if this instance is deserializing; otherwise, <c>false</c>.</value>
        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
        #endregion
    }
}
