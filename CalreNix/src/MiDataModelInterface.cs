using BelteFen;
using Globales;
using System.Data.Common;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Transactions;
using Mapster;
