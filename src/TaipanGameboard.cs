using System;
using System.Globalization;
using System.IO;
using System.Media;
using System.Runtime.Serialization.Formatters.Binary;

namespace Taipan
{
    /// <summary>
    /// The game's board: everything a game holds, read and written by the main window and the
    /// dialogs. There is one board, and a saved game is this object written whole.
    /// </summary>
    [Serializable]
    public class TaipanGameboard
    {
        private static TaipanGameboard _Instance;
        private static Random _Random = new Random();

        /// <summary>
        /// The one file a game is saved to, in the user's application-data folder.
        /// </summary>
        public static string _SaveFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Taipan.sav");

        /// <summary>
        /// One entry per ship type 0 to 3, in the order of Form1's _ShipsBitmap.
        /// </summary>
        private static readonly string[] _ShipNames = { "Junk", "Brig", "Frigate", "Merchantman" };
        public static readonly int[] _ShipHold = { 60, 100, 150, 200 };
        public static readonly int[] _ShipCannons = { 5, 10, 15, 20 };
        private static readonly int[] _ShipPrice = { 0, 10000, 25000, 50000 };
        private static readonly int[] _ShipRepairCost = { 50, 75, 100, 125 };

        /// <summary>
        /// Numbered as Form1's hot spots number the ports.
        /// </summary>
        private static readonly string[] _CityNames = { "Nagasaki", "Shanghai", "Hong Kong", "Manila", "Saigon", "Singapore", "Batavia" };

        /// <summary>
        /// Price factor of each port for opium, silk, arms and general cargo.
        /// </summary>
        private static readonly int[,] _PortFactor = {
            { 11, 14, 12, 10 },
            { 13, 16, 10, 12 },
            { 16, 13, 14, 11 },
            { 10, 11, 16, 13 },
            { 12, 10, 11, 16 },
            { 14, 12, 15, 14 },
            { 15, 15, 13, 15 } };

        /// <summary>
        /// Quest products by number: 0 general cargo, 1 arms, 2 silk, 3 opium.
        /// </summary>
        private static readonly string[] _QuestProducts = { "General cargo", "Arms", "Silk", "Opium" };

        /// <summary>
        /// Sound resources by id, as Form1's SND_ constants number them.
        /// </summary>
        private static readonly string[] _SoundNames = { null, "ourfire", "enemyfire", "danger", "storm", "travel", "slap" };

        public int _CA;
        public int _BA;
        public int _DO;
        public int _DL = 1;
        public int _GN;
        public int _CrewSplit;
        public int _OC;
        public int _SC;
        public int _AC;
        public int _GC;
        public int _OW;
        public int _SW;
        public int _AW;
        public int _GW;
        public int _OK;
        public int _SP;
        public int _AP;
        public int _GP;
        public int _CurrentCity;
        public int _CurrentShipType;
        public int _Turn;
        public int _MaxMonthsToPlay;
        public int _PassengerCityDest;
        public int _PassengerPayment;
        public int _LenderVisitCounter;
        public int _ContractLeft;
        public int _ShipsHealth;
        public bool _QuestPosted;
        public bool _IsProtected;
        public bool _PassengerOnBoard;

        private int _QuestCity;
        private int _QuestProduct;
        private int _QuestDue;
        private int _QuestPay;

        private TaipanGameboard()
        {
            RestartGame();
        }

        public static TaipanGameboard Instance()
        {
            if (_Instance == null)
            {
                _Instance = new TaipanGameboard();
            }
            return _Instance;
        }

        /// <summary>
        /// A new game's board. _DL and _MaxMonthsToPlay stay as GameInit set them.
        /// </summary>
        public void RestartGame()
        {
            _CA = _BA = _DO = _GN = 0;
            _OC = _SC = _AC = _GC = 0;
            _OW = _SW = _AW = _GW = 0;
            _OK = _SP = _AP = _GP = 0;
            _CurrentShipType = _Turn = 0;
            _PassengerCityDest = _PassengerPayment = _LenderVisitCounter = _ContractLeft = 0;
            _QuestPosted = _IsProtected = _PassengerOnBoard = false;
            _CurrentCity = 2;
            _ShipsHealth = 100;
            _CrewSplit = 1;
        }

        public string GetShipType()
        {
            return _ShipNames[_CurrentShipType];
        }

        public int GetShipMaxCannons()
        {
            return _ShipCannons[_CurrentShipType];
        }

        /// <summary>
        /// The price of one point of health.
        /// </summary>
        public int GetShipCostToFix()
        {
            return _ShipRepairCost[_CurrentShipType];
        }

        public string GetNextShipType()
        {
            return _ShipNames[_CurrentShipType + 1];
        }

        public int GetNextShipPurchasePrice()
        {
            return _ShipPrice[_CurrentShipType + 1];
        }

        /// <summary>
        /// Each cannon takes one space of the hold. The warehouse doesn't count.
        /// </summary>
        public int GetAvailableCargoSpace()
        {
            return _ShipHold[_CurrentShipType] - _OC - _SC - _AC - _GC - _GN;
        }

        public int GetCannonPrice()
        {
            return 500 * _DL;
        }

        public string GetCityName()
        {
            return GetCityName(_CurrentCity);
        }

        public string GetCityName(int city)
        {
            return _CityNames[city];
        }

        /// <summary>
        /// Turn 0 is January 1860, and each turn is one month.
        /// </summary>
        public string GetCurrentDate()
        {
            return new DateTime(1860, 1, 1).AddMonths(_Turn).ToString("MMM yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Called right after _Turn has moved on.
        /// </summary>
        public string UpdateDate()
        {
            return GetCurrentDate();
        }

        /// <summary>
        /// Base price times the port's factor times 1 to 3, halved.
        /// </summary>
        public void UpdatePrices()
        {
            _OK = 100 * _PortFactor[_CurrentCity, 0] * _Random.Next(1, 4) / 2;
            _SP = 10 * _PortFactor[_CurrentCity, 1] * _Random.Next(1, 4) / 2;
            _AP = 2 * _PortFactor[_CurrentCity, 2] * _Random.Next(1, 4) / 2;
            _GP = 1 * _PortFactor[_CurrentCity, 3] * _Random.Next(1, 4) / 2;
        }

        public void StartQuest(int destCity, int product, int months, int payPerUnit)
        {
            _QuestPosted = true;
            _QuestCity = destCity;
            _QuestProduct = product;
            _QuestDue = _Turn + months;
            _QuestPay = payPerUnit;
        }

        public bool QuestActive()
        {
            return _QuestPosted;
        }

        public int GetQuestProductNumber()
        {
            return _QuestProduct;
        }

        public string GetQuestProduct()
        {
            return _QuestProducts[_QuestProduct];
        }

        public int GetQuestPayAmount()
        {
            return _QuestPay;
        }

        public string GetQuestDestCity()
        {
            return GetCityName(_QuestCity);
        }

        /// <summary>
        /// 99 on arrival at the destination, -2 once the due month has passed, else 0. Both
        /// endings clear only _QuestPosted, so the product, pay and port can still be read.
        /// </summary>
        public int CheckQuest()
        {
            if (!_QuestPosted)
            {
                return 0;
            }
            if (_CurrentCity == _QuestCity)
            {
                _QuestPosted = false;
                return 99;
            }
            if (_Turn > _QuestDue)
            {
                _QuestPosted = false;
                return -2;
            }
            return 0;
        }

        /// <summary>
        /// Play() returns at once. PlaySync() would wait for a sound card.
        /// </summary>
        public void PlaySoundEffect(int id)
        {
            new SoundPlayer(Taipan.Properties.Resources.ResourceManager.GetStream(_SoundNames[id])).Play();
        }

        public void SaveGame()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_SaveFile));
            using (FileStream fs = File.Create(_SaveFile))
            {
                new BinaryFormatter().Serialize(fs, this);
            }
        }

        /// <summary>
        /// The saved board becomes the one Instance() returns. False when there is no saved game.
        /// </summary>
        public static bool LoadGame()
        {
            if (!File.Exists(_SaveFile))
            {
                return false;
            }
            using (FileStream fs = File.OpenRead(_SaveFile))
            {
                _Instance = (TaipanGameboard)new BinaryFormatter().Deserialize(fs);
            }
            return true;
        }
    }
}
