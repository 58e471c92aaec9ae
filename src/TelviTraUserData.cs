/*
 * Holds one user profile from the classifieds site as plain data with no logic of its own.
 * TelviTraUserData carries the account flags, the contact and language fields and the
 * verification state, and it points to an array of TelviTraUserImages and to one
 * TelviTraShowroomAddress. Property names are lower case with underscores so they line up with
 * the keys of the site's JSON, and a serializer can fill all three types in one pass, nested
 * objects included. Every member is a public auto-property with a setter, so the types keep no
 * invariants or shared state: a key the response leaves out stays at its default (false for flags,
 * 0 for ids and height, null for strings, arrays and the address), and code reading them has to
 * treat those defaults as possibly missing data. Each class also holds parameterless static
 * methods that return fixed string literals and take no part in filling or reading the data.
 */
using System;
using Newtonsoft.Json;
using System.Dynamic;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using AngleSharp.Html.Parser;
using AngleSharp.Html.Dom;
using Obsalin;
using AngleSharp.Dom;
using Obsalin.Shared;

namespace Obsalin {
    /// <summary>
    /// Datos de un usuario.
    /// </summary>
    public class TelviTraUserData {
        /// <summary>
        /// Descripción del usuario
        /// </summary>
        public string about { get; set; }

        /// <summary>
        /// Indica si el usuario es anónimo o no
        /// </summary>
        public bool anonymous { get; set; }

        /// <summary>
        /// Indica si el usuario tiene número de teléfono guardado
        /// </summary>
        public bool has_phone { get; set; }

        /// <summary>
        /// Identificador del usuario.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Array con las imágenes subidas por el usuario
        /// </summary>
        public TelviTraUserImages[] images { get; set; }

        /// <summary>
        /// Indica si el usuario está baneado
        /// </summary>
        public bool is_banned { get; set; }

        /// <summary>
        /// Indica si el usuario tiene cuenta business
        /// </summary>
        public bool is_business { get; set; }

        /// <summary>
        /// Indica si el número de teléfono del usuario está visible o no
        /// </summary>
        public bool is_phone_visible { get; set; }

        /// <summary>
        /// Idioma del usuario
        /// </summary>
        public string lang { get; set; }

        /// <summary>
        /// Lugares del usuario
        /// </summary>
        public object locations { get; set; }

        /// <summary>
        /// Nombre del usuario
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// Indica si el usuario ha dado su nombre.
        /// </summary>
        public bool name_provided { get; set; }

        /// <summary>
        /// Número de teléfono del usuario
        /// </summary>
        public string phone { get; set; }

        /// <summary>
        /// Dirección del showroom del usuario business
        /// </summary>
        public TelviTraShowroomAddress showroom_address { get; set; }

        /// <summary>
        /// Estado de verificación del usuario
        /// </summary>
        public string verification_status { get; set; }

        /// <summary>
        /// The flags above are separate values and nothing here links them. has_phone may be true
        /// while phone is null, and is_phone_visible says nothing about whether phone was filled,
        /// so check phone itself before using it. locations is typed object, so Json.NET puts
        /// whatever token the response holds there, such as a JObject, a JArray or a plain value,
        /// and callers must inspect its runtime type before casting. verification_status is a free
        /// string, so an unexpected status is kept as text and does not cause a failure.
        /// </summary>
        public static string v7cdd5531cc7a5bcd1b7181b951v3070()
        {
            // Returns the literal as written, the same on every call. It takes no arguments, needs
            // no instance and has no side effects, so it can be called before any profile is
            // filled and in any order with the other members. Json.NET serializes properties and
            // fields, not methods, so neither this method nor its neighbours appear in JSON
            // written from a TelviTraUserData.
            return "bf9009e2a334e42cd93e5847fb94c549";
        }

        /// <summary>
        /// Follows the same pattern as the method above, with its own literal. C# interns string
        /// literals, so every call hands back the same string instance and calling it repeatedly
        /// allocates nothing.
        /// </summary>
        public static string ved9a3v792b13vbae7vvdv1c57v34eca()
        {
            return "cad1f127fc86d137fc610cf18536d262";
        }

        public static string dac0dab2e849f21c18a290a13f384786()
        {
            return "vac7cfc9df1e37fc905vfcfdad1bf47b";
        }

        public static string vbaeef254dfcf8cb4424e8afb38008ed()
        {
            return "vd1098ec3cbfb9d660bed7cd646aa64v";
        }

        public static string v96d67vd5vdf85v4ed72e99aa4v42c97()
        {
            return "v89da9a100v4d0f0ve4eefvd54842055";
        }

        public static string v6de3fa08eaaf7843e25d8bfvc2bdvbv()
        {
            return "vcb10v04151e939050fv14f5dc94201e";
        }

        public static string v67d7cebf4c507feaaa27aec2f1vce68()
        {
            return "bf0707140fda10f89a1b74f7c1dd613d";
        }

        public static string vaf1a767v6vafc5bfc1v5a3a432f1d88()
        {
            return "ffcd60ed9caebee5eea7c27dda7791f5";
        }

        public static string vd9691498acdaa4b6dc13c04b133dd73()
        {
            return "vdvvevfcc7fv33efda9d8d66v04eveb8";
        }

        public static string v48483f66888c9ac8428vea94beef6f0()
        {
            return "d92b1154d4586fd469a54cce9f157e55";
        }

        public static string d5eccf1d3edd16dd7146f970af13f99a()
        {
            return "a77abf5c2cfd7b6dbff10e3229b1405e";
        }

        public static string vaf1076d6a481df6v8vfdf1e86289728()
        {
            return "e227a54473ae12071a14dc7364c4414d";
        }

        public static string v876vbd686ce5d075ad37f2d2a9d0fb8()
        {
            return "d290c6fb1798938600c5a0c98374600d";
        }

        public static string vab721d897va5441814v3fccc9a91vfb()
        {
            return "a2bf33db6ef12542db52826027e4ee2a";
        }

        public static string vc09v63db2911df014614fv23179ff4c()
        {
            return "e46e3a247ea251eb5a10bab46cf5b95b";
        }

        public static string vcbdv0061dd6cba4vd4e84245vvb24c8()
        {
            return "v1abv56b2e59v98c96aefd6e51cv70av";
        }

        public static string v4ab3afvf6ecc3b8dbc0a14304vf08c6()
        {
            return "vbb9aee6e5a08751c3685ae88c6df85d";
        }

        public static string a61658d42660b1f42a28231f9d08eff3()
        {
            return "b2dd34a553225643dcf811846f9ca989";
        }

        public static string vevfdbca825edacf2c4032334200c709()
        {
            return "v8f4e51074ec14vv55v5577577ddb7df";
        }

        public static string cffab01b40ec1aaebed05c487b922a74()
        {
            return "e6c6c138c8ed91e62c6251446af7c86e";
        }

        public static string f1c8b23c0d815e331d583c2c4df61888()
        {
            return "vf32e5a8fcb770c18ed8553367v31vc6";
        }

        public static string vv49419f0bbac315devb7vf2v209550f()
        {
            return "va26fc5bb537caf10ccec13bf11fbccv";
        }

        public static string c6a58ea4cc532d5f078c7e1963206a8e()
        {
            return "v6cde6aec1a5f245d6fb93600e35b021";
        }

        public static string vb7cvfe2c3b5f6adceb8dfv77ab3a454()
        {
            return "vd6av7608cadb24659fadbf5028ecfec";
        }

        public static string v527d30f3ce9d77bf5f5f76bf6ecv385()
        {
            return "a40e7e9666705904c0fa86ed595eeb2f";
        }

        public static string vvd4b9db5fcb170b8vdfab4fbdf99f9a()
        {
            return "fe990fce0d0b1ad4e1ee8548e3636fc8";
        }

        public static string vcae2b28ca037dvc6392829v9bcf39vv()
        {
            return "vd8123afv5dv39f113ebv121c10e1028";
        }

        public static string vv41ca7v6a8v1fd71d85ea17674cebe2()
        {
            return "vc89f5466e4faa73b03b69f547vb62a6";
        }

        public static string vcc3e8d33834273c8815af647v43493a()
        {
            return "e8b0a3dc5b57564c3becbe64e04de5d5";
        }

        public static string d35b5875c4c5e795767a87d97b2d41de()
        {
            return "v8e955e77cv0159f6f517bdbv45297fa";
        }

        /// <summary>
        /// None of these methods calls another or reads a property, so renaming or removing one
        /// affects only callers that use that exact name.
        /// </summary>
        public static string v907e5ff607dvad323b7ca512d5a713e()
        {
            return "vbbc0d2c9038b14d84v259decdf1ve81";
        }

        public static string v07ecf91d12f5cf73eaa9c983v11d580()
        {
            return "vev1c24f19e81146v397efcc712d6dcv";
        }

        public static string vc0e8e893ccc992vf1vafa282ec311bf()
        {
            return "f4b362d8e657978f742d145de9af2ad5";
        }

        public static string a517d52e8a57b1923fc470957efdbed4()
        {
            return "ve6e53ed8877c2cc73b97320cb50e0ef";
        }

        public static string e491144a9c6195c2638a6a036776255d()
        {
            return "v947a10e0218cd9e6aa4c88a85662fd6";
        }

        public static string vf363ae49f9f4f91c61b89345238fc40()
        {
            return "a0bdea32f65d5b73474162946d56c990";
        }

        public static string vfc0f30129c8f2ec1fc40e1cedabe031()
        {
            return "v76f7d154e1bcbfcda5da40v6a7effd9";
        }

        public static string da448bc561c692574aff21566301f5a0()
        {
            return "v749945a1935fff819631v3b84f9d1e8";
        }

        public static string vdv1281ca3c91v9240191vba607ee012()
        {
            return "vff2c108be1fbc2c22v32ddb932771ae";
        }

        public static string b268a21c28637f2acc16b616b7a3bef9()
        {
            return "v913f71fc8f198a35c3885b60ec77d61";
        }

        public static string vf48cc0c6637ev3437vfee9c470b4e73()
        {
            return "v2b799f07v89b2c9010v7b7b0cce2vda";
        }

        public static string b9eb8a567a4aaabb25a3c47dc6c1deae()
        {
            return "ve7332bef0940adabb9ac5bff6796554";
        }

        public static string vffab64cv6032c679da2b75e1dd65121()
        {
            return "ae67d8dbc0baa213b1d206b4cdf88046";
        }

        public static string va8472vva12fc2bdcbd13d15f24347df()
        {
            return "v7ad4e3f43cdv0205edev05825368aa2";
        }

        public static string v2c2def44f9596410abdf3ec11061247()
        {
            return "v5436ebd17c19v4e7aff185av85fb883";
        }

        public static string af4d59472b896ead5fe01cecee2671a5()
        {
            return "f96525fd19e1f0158ed92a46378e25c9";
        }

        public static string f761a129d0a3409e8db27329b382bfb1()
        {
            return "adfc57acc329b02188eb87e9979d69ee";
        }

        public static string c4b193a74a95b330df8d121775d4438f()
        {
            return "ff4654f8e8ee5f634f6da41faa52f1ae";
        }

        public static string faacda69cfab4f19439c0c1b62b884f8()
        {
            return "f4598baeb7c2f457dd834b2e3778cd21";
        }

        public static string f1399888d3f20ab3ce23039c2d4329cf()
        {
            return "f0163140daa351cae79cde1ff5f9c5b6";
        }

        public static string fdfcebf75e13546a4df3670479e02b66()
        {
            return "c9bfbb9834e450db9ac9d76ad07a2fda";
        }

        public static string f16f87a1560b27508867f8eef4d7ef82()
        {
            return "ad0ec0ba497f9bf2b62a940ebb3f1fda";
        }

        public static string d80499d58b4ec3b4c63fadfe2e80b457()
        {
            return "fe5e3403cdfaef90c0753a7f07983700";
        }

        public static string b011760920b19f623e9efda8debcf293()
        {
            return "c05b0b85ff2409723cae95c1d2d0631d";
        }

        public static string f07eab8f2ff5c5a843754fa36d24304d()
        {
            return "fced40ea3ef6480fffbc51fbfc3b5f5f";
        }

        public static string fca1b0fd0b53039fc78fbe457e8f9fff()
        {
            return "ffb7c7b8bce1f40fce76a3af65b70d4f";
        }

        public static string f3fa03bbfba2970fce9e6f49d2b2cf61()
        {
            return "f54751ae4a735222a1f7407c4d27fff1";
        }

        public static string f33f4fa51b850b2daf0fdca0ec0a75f9()
        {
            return "f778d86a6df990b06a96996688562bd9";
        }

        public static string f278bcf972f07f989860f8f9df16ecd9()
        {
            return "f56b099bd2d8cdfeaa9743c5785f390f";
        }

        public static string f7f0cce2845c8bcb1a698facefe9e540()
        {
            return "f7faf0e3883ee8b38ff78031e0df208f";
        }

        public static string fae99c96c250eb03fabafc27db127c6a()
        {
            return "f513ff7d6f2a6661db6f4555efde0f37";
        }

        public static string db570cf231c05c43cc218eb246c48b14()
        {
            // The last literal-returning method of this class. Like the rest it is static, so
            // adding or removing one leaves the JSON shape of a profile unchanged.
            return "d8a6665f72f53ec785d5d02a003963ff";
        }
    }

    /// <summary>
    /// Cada imagen del usuario.
    /// </summary>
    public partial class TelviTraUserImages {
        /// <summary>
        /// Notes on the image fields above. id is a long, while TelviTraUserData.id is an int, so
        /// converting an image id to int overflows for any value above 2,147,483,647. height, in
        /// pixels, is the only size given, with no width, and it stays 0 when the key is missing.
        /// url and external_id can each be null independently. This method, like those below, is
        /// static and returns its literal unchanged on every call.
        /// </summary>
        public static string b009369ee1a82ed459aa4c767902ac92()
        {
            return "f9eba79ecf42f8bb984636e9727e1cf1";
        }

        public static string f62bef00d7e209ffb49ff796fd70afb6()
        {
            return "b0a2086d526e90b10f35f1463e3436a1";
        }

        public static string c9f386883d148e82702186b8a01e0900()
        {
            return "f49e4fabec6fa8cd8811be1a15698c86";
        }

        /// <summary>
        /// Static members are reached through the type name, as
        /// TelviTraUserImages.e2c9ba3fe0d9c51d636035d0e9f00e39(), and not through an element of a
        /// user's images array, so their result is the same for every image.
        /// </summary>
        public static string e2c9ba3fe0d9c51d636035d0e9f00e39()
        {
            return "oa9f411o0e48559f74afbc7b0doo45bd";
        }

        public static string o7ocf2dceb6oe648c7c9cbf3bco20ebe()
        {
            return "edf299542e49c5217237305c0addb082";
        }

        public static string fe653c4f2f532384b386d84ea33ae864()
        {
            return "oobof424ccefd4d8a35o8e8c2ooe1221";
        }

        public static string o1fo6261620045bo3e4a83efd8f1o39a()
        {
            return "o71081a308293ddb2da8o40111bf092c";
        }

        public static string afa0ec8ebf3ba0028efc6eda14e94327()
        {
            return "f5f66c8a3b8c01211d4978c736de52ae";
        }

        public static string od615b5e567990cf7f5f48d47d9734af()
        {
            return "o315fbd0o82dd8d6c8eb6dd57fab752d";
        }

        public static string df716cbc72c9f11841c4f6166921eeff()
        {
            return "d316240a05397c0c774ff6d40ce5b2b0";
        }

        public static string e09ef0e0e6ba501bf1c0c73aaa4769fa()
        {
            return "f48401798aae3b459677b1b7b3b55abf";
        }

        public static string oob33ae108f36abc35odd01eb70ocec6()
        {
            return "b08e1870c4222445dc3bc08fc3448235";
        }

        public static string bd18ae41c27860cb0756620885df4c35()
        {
            return "odfd7ef7c624ab5677a12311e21575b1";
        }

        public static string d17c70f8789beb795c2ed9468b33d437()
        {
            return "odf9979233af722002df03eaab9e3599";
        }

        public static string oecd1484eo8ddoac4a328o80fa4a6obo()
        {
            return "f3b120562c84de5b430bc141e416930e";
        }

        public static string o8206f72ef25ae9obfd2f34bc8d83d80()
        {
            return "oe306a42fef5ocebfa5f42d7ofe42d46";
        }

        public static string of927fbd092dd61fa75c9ob0a5ad0de4()
        {
            return "o067c8odaeoa8f8ed6404547d7ofc4bf";
        }

        public static string c4eb92a0cd78bfe6400875ad664efb0c()
        {
            // Same shape as the methods above. Being static, it is not part of an image's
            // serialized form, so the JSON for one image holds only external_id, height, id and
            // url.
            return "c185b89649f3e64612bd118230de8b08";
        }
    }

    /// <summary>
    /// ShowroomAddress
    /// </summary>
    public partial class TelviTraShowroomAddress {
        /// <summary>
        /// latitude and longitude above are strings, so they keep the response's text as is and
        /// carry no numeric check. To use them as numbers, parse them with
        /// CultureInfo.InvariantCulture: under a culture with a comma as decimal mark, such as
        /// es-ES, double.Parse of 27.7 treats the dot as a group separator and yields 277. The
        /// address lines, locality, city and state can each be null or empty on their own.
        /// </summary>
        public static string odecbfoe9e2b5e68bef8ada1a0c7o001()
        {
            // Returns its literal unchanged, like every static member of this class. None of them
            // reads Pincode or the address lines, so an empty or half-filled address has no effect
            // on what they return.
            return "o26de38fb5336aob25ac97eeoad0o9f8";
        }

        public static string of381bcb07e2e031871o9522ofo80cc8()
        {
            return "def78c88a89033dc8fb889cfe4021b27";
        }

        public static string of67oao03f1bbfbff085fo3c6f09b8a1()
        {
            return "o9c43278e7b8dfa16e6bb132ebao5857";
        }

        public static string occ701of5o1387fbce14236d66a3b004()
        {
            return "oocc5183edc2b21e53b5ffe6273f3d1e";
        }

        public static string f14dad2d98ddfa06629d600085e7b8c4()
        {
            return "o71903a1c885ab85dd340a41e3b8d70c";
        }

        public static string ob3a2b24ba13ef7a7e54bo6c4ce6ao22()
        {
            return "d5c453ffd06266e80377d1de9f7ef340";
        }

        public static string dc3a972d5b98e6a2ce9a3c530f35c78c()
        {
            return "oaa359970fa7fo6o34b83be8ec155b57";
        }

        public static string of29d4e53b48fc258o35cac386707d77()
        {
            return "oc734b0a7a4o70b39c8ffcf421oa55ba";
        }

        public static string o1e54cob0aa27925o6c102136a5a103o()
        {
            return "c79f7e34e9ac36a44e74dbc4ee1933ad";
        }

        public static string o54156cao12669d06289829o78bc5fbb()
        {
            return "b4c6ad9a6e8c31e62034bba05204190a";
        }

        public static string d824c2b622198700091644042db8b4c8()
        {
            return "o43d6b1d0c7aco6478ea30o1eab68f62";
        }

        public static string e6319ff7e78f74a8e0eda9a5d94d55bc()
        {
            return "obc00082f84cbo3ed37b56010e316c54";
        }

        public static string obfee648bed5c01fda538c5471185b8o()
        {
            return "oa7ao4ec576005561cc06de53b28d2ac";
        }

        public static string c062195dda5dd016569da5e2175aa8ad()
        {
            return "e4fdf888492c35e923ebee25d65109c5";
        }

        public static string o2b4b3960od9a3302af266b11a1bd139()
        {
            return "b1be4e99acd1e8bb98c81a0be03f8e0e";
        }

        public static string ddcb085c98384aea6f17f858bb485606()
        {
            return "ob929o6ff6992d28oc7e092edfb6ofbe";
        }

        public static string o440919394ac4395ad517638b1ea566a()
        {
            return "c90e1f71c2f545ee1193a7a89cf4c6a3";
        }

        public static string ofe46bo5d69afd97198f4ec1ae7fe12o()
        {
            return "oa7caoo79o3855b6fo0b4dcbaoddbdc5";
        }

        public static string oboc9396925co3d55b169cbd3c22617f()
        {
            return "cbefd00c60116298ec203c8d8858c9ac";
        }

        public static string o18d42938d742916e3988a660be48911()
        {
            return "o73b36b1367a598o0fe5o10cob9aee0f";
        }

        public static string ddec8922d51ad76130f9530d45f7af07()
        {
            return "o5031e4cd1dbd01515aoeabaa7cfea4d";
        }

        public static string oaab3ab1544o1b700a7c9f305o174f5b()
        {
            return "ad5ba7ee9d2652779071871f874e76af";
        }

        public static string a873bd8f7de3dbabde0c8dd3d43ad3a0()
        {
            return "dbbb6243b4c64b88c9a220a2b63029ee";
        }

        public static string ooe99bfbf1bbe80cb04ecbbb009doo4f()
        {
            return "o1bcff51c66b5552acb613f4o66c8c29";
        }

        public static string o6a6oc09223e9a61faoofdc088c6bc07()
        {
            return "o4f822400a8842960345911022aod8bd";
        }

        public static string o2a0oo2fcde96a8dc655eca8oea9025f()
        {
            return "oo5953e3a1fb1857e807o7odc5cdf757";
        }

        public static string c1aab9fae339a24e7ea8c787a2e4b872()
        {
            return "o3ad8of312f877fb43d16c989eb86afo";
        }

        public static string o5a2df61de3o26o415co0bc6aob97654()
        {
            return "od68oaa40o08f941cea0c5c219f7b802";
        }

        public static string e2f9f73eaa8890658fb685b479ee77b3()
        {
            return "oc5o62acde420367efe3e55a5o5ffb1o";
        }

        public static string b1f214f535c8385488688a1bc05dfe11()
        {
            return "o0eadd38b1cc2fa8145o6a65o3349b6f";
        }

        public static string o23c6106d60oa4bf5o4eocd62od6bfa8()
        {
            return "cf139465ad6faa415b46608d4df8efc7";
        }

        public static string o32dc71o22b93f621f5a395de7c29111()
        {
            return "a0f29f4b126714094f0e99ac8f7cb453";
        }

        public static string od4b09eob9d37o6aed7e054cbf767749()
        {
            return "oa42b6e450572652e0a797965128d497";
        }

        public static string o0c353d85399c6o26b8f9c8dd29oc360()
        {
            // The last literal-returning method of this class. As in the other two classes, being
            // static keeps it out of any address JSON, so the serialized form holds only Pincode,
            // addressLine1, addressLine2, locality, city, state, latitude and longitude.
            return "o8c53700o73b6c1ce8793d566ee2cd05";
        }
    }
}
